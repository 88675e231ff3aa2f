/*
 * Carries one flag from the end of a mission. Change is write-only, is read back through getChange
 * and defaults to false.
 */
namespace Rebirth1.Network
{
    /// <summary>
    /// RequestHelperのミッション終了の結果
    /// </summary>
    public class EndMissionResult
    {
        private bool change;

        /// <summary>
        /// 結果で状態が変わったか(変わった場合はonChangeで通知する)
        /// </summary>
        public bool Change
        {
            set
            {
                change = value;
            }
        }

        public bool getChange()
        {
            return change;
        }
    }
}
