// Stand-in for CRI ADX2 (CriAtom): see README.md, "Stand-ins".

// The sound library. There is no audio device: it keeps its settings and plays nothing.
public static class CriAtom
{
	// Whether a DSP bus setting is attached.
	internal static bool dspBusAttached = false;

	public static void DisposeAllDspBusAll()
	{
		dspBusAttached = false;
	}
}
