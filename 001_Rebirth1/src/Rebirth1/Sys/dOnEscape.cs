namespace Rebirth1.Sys
{
    // エスケープコールバック関数
    public delegate bool dOnEscape();
}
