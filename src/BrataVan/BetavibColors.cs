using System.Drawing;

namespace BrataVan
{
    /// <summary>
    /// The colours shared by every window. The theme colours are set by the Dark and Light
    /// themes; the status colours stand for the status and rating names stored in the database.
    /// </summary>
    public static class BetavibColors
    {
        public static Color MainWindow = Color.FromArgb(231, 230, 230);
        public static Color SecondaryWindowsforsections = Color.FromArgb(208, 206, 206);
        public static Color TextColor = Color.FromArgb(0, 0, 0);
        public static Color PictureBackgroundColor = Color.FromArgb(175, 171, 171);

        public static Color Gray = Color.FromArgb(166, 166, 166);
        public static Color Green = Color.FromArgb(0, 176, 80);
        public static Color Yellow = Color.FromArgb(255, 230, 0);
        public static Color Orange = Color.FromArgb(255, 140, 0);
        public static Color Red = Color.FromArgb(230, 30, 30);

        public static Color ButtonBase = Color.FromArgb(175, 171, 171);
        public static Color SelectedButton = Color.FromArgb(68, 114, 196);

        /// <summary>
        /// Turns a stored status or rating name (Gray, Green, Yellow, Orange, Red, in any case)
        /// into its colour; any other name is Gray.
        /// </summary>
        public static Color FromName(string name)
        {
            switch ((name ?? "").Trim().ToUpper())
            {
                case "GREEN":
                    return Green;
                case "YELLOW":
                    return Yellow;
                case "ORANGE":
                    return Orange;
                case "RED":
                    return Red;
                default:
                    return Gray;
            }
        }
    }
}
