// Stand-in for the CRI ADX2 facade of the game's framework (CriCsAtom): see README.md, "Stand-ins".
namespace CriWareFramework.Facade
{
	public static class CriCsAtom
	{
		// The attached DSP bus setting and where its buses send their sound.
		public static int busSetting { get; private set; }
		public static CriAtomEx.DspBusConfig.Output output { get; private set; }

		// Attaches DSP bus setting number setting, with every bus sent to output.
		public static void allDspBusSetting(int setting, CriAtomEx.DspBusConfig.Output output)
		{
			busSetting = setting;
			CriCsAtom.output = output;
			CriAtom.dspBusAttached = true;
		}
	}
}
