namespace Rebirth1.GM
{
    public enum eRecipeType
    {
        None = 0,

        WeaponCreate = 1,
        WeaponReinforce = 2,

        /// <summary>
        /// Max is 3, one past the last recipe kind; add kinds before it.
        /// </summary>
        Max
    }
}
