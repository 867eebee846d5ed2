/*
 * Defines one shared palette of fixed RGB colors for the add-in's UI, exposed as read-only static
 * properties that are created once when the type is first used.
 */
using System.Drawing;

namespace EVREVIA.Core.Evlaren.Outlook.utils
{
    public static class CustomColors
    {
        /// <summary>
        /// At 230, this background is a little darker than GrayBack at 242.
        /// </summary>
        public static Color GrayBackOutlook { get; } = Color.FromArgb(230, 230, 230);
        public static Color GrayBack { get; } = Color.FromArgb(242, 242, 242);

        public static Color GrayText { get; } = Color.FromArgb(160, 160, 160);
        public static Color GrayTitle { get; } = Color.FromArgb(105, 105, 105);

        public static Color WhiteBack { get; } = Color.White;

        public static Color Green { get; } = Color.FromArgb(49, 166, 154);
        public static Color Red { get; } = Color.FromArgb(154, 9, 38);
        public static Color Blue { get; } = Color.FromArgb(1, 172, 200);
        public static Color Orange { get; } = Color.FromArgb(190, 110, 0);
    }
}
