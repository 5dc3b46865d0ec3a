/*
 * Defines five int-backed named values, with None as zero.
 */
namespace EvsaTra.BDM
{
    public enum EffentNextType : int
    {
        /// <summary>
        /// A default-initialized field of this enum reads as None.
        /// </summary>
        None = 0,
        WhenHaveContine = 1,
        WhenNoHaveContine = 2,
        ExcuteEffectRows = 3,
        SolicitationEvent = 4,
    }
}
