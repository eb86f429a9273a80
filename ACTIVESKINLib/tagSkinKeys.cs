/*
 * Held key and mouse button values for the _ISkinFormEvents pointer methods.
 */
namespace ACTIVESKINLib
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("66E7D884-7F5E-11D3-9DD0-444553540000")]
    public enum tagSkinKeys
    {
        /// <summary>
        /// Each value is a distinct bit, so values combine, as in skLButton | skShift = 5. Without
        /// [Flags], ToString of 5 prints the number.
        /// </summary>
        skControl = 8,
        skLButton = 1,
        skMButton = 0x10,
        skRButton = 2,
        skShift = 4
    }
}
