namespace AlumnosSeguroFacultativo.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("AlumnosSeguroFacultativo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The clock shown over the grid while a list loads or exports.
        /// </summary>
        internal static global::System.Drawing.Bitmap RELOJ
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("RELOJ"); }
        }
    }
}
