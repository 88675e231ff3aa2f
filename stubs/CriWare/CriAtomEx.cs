// Stand-in for CRI ADX2 (CriAtomEx and its DSP bus configuration): see README.md, "Stand-ins".

public static class CriAtomEx
{
	public struct DspBusConfig
	{
		// Where the buses send their sound.
		public enum Output
		{
			Speakers,
		}
	}
}
