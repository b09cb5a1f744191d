using System.Drawing;

namespace SELBERO.PF.BaseUi.General
{
    /// <summary>
    /// Colours and character sets of the user interface.
    /// </summary>
    public static class UiConsts
    {
        /// <summary>Background of read-only values.</summary>
        public static readonly Color CCOLOR_READONLY = Color.FromArgb(230, 234, 236);

        /// <summary>Characters of a decimal number (without sign).</summary>
        public const string CVALIDDECCHARS = "0123456789.,";

        /// <summary>Characters of a whole number (without sign).</summary>
        public const string CVALIDINTCHARS = "0123456789";
    }
}
