namespace BrideBex.Properties
{
    /// <summary>The images of Resources.resx (blank placeholders), read as the designer-generated class would.</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("BrideBex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture { get; set; }

        internal static System.Drawing.Bitmap newtask_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("newtask_32x32", Culture);

        internal static System.Drawing.Bitmap outbox_32x32 => (System.Drawing.Bitmap)ResourceManager.GetObject("outbox_32x32", Culture);
    }
}
