namespace CekTakipPro.Properties
{
    internal class Resources
    {
        /// <summary>
        /// The search picture beside the search box. The original art is missing, so this is a
        /// blank, transparent 32x32 placeholder.
        /// </summary>
        internal static System.Drawing.Bitmap ara
        {
            get
            {
                return new System.Drawing.Bitmap(32, 32);
            }
        }
    }
}
