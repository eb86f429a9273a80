/*
 * Named skin element kinds whose values are not contiguous: 5 to 7 and 22 to 49 have no name, and
 * kndTitle stands apart at 50.
 */
namespace ACTIVESKINLib
{
    public enum tagSkinKind
    {
        kndBottom = 15,
        kndBottomLeft = 16,
        kndBottomRight = 17,
        kndCaption = 2,
        kndClient = 1,
        kndClose = 20,
        kndForm = 18,
        kndHelp = 21,
        kndLeft = 10,
        kndMaxButton = 9,
        kndMinButton = 8,
        /// <summary>
        /// kndNone is 0, the default value of any unset tagSkinKind.
        /// </summary>
        kndNone = 0,
        kndRight = 11,
        kndSize = 4,
        kndSysMenu = 3,
        kndTitle = 50,
        kndTop = 12,
        kndTopLeft = 13,
        kndTopRight = 14
    }
}
