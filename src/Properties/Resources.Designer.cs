namespace Lambda_Simulator.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Lambda_Simulator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap BtnDeviceCross
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BtnDeviceCross"); }
        }

        internal static System.Drawing.Bitmap btnDeviceCheck
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnDeviceCheck"); }
        }

        internal static System.Drawing.Bitmap Radiowaves_step0
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Radiowaves_step0"); }
        }

        internal static System.Drawing.Bitmap Radiowaves_step1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Radiowaves_step1"); }
        }

        internal static System.Drawing.Bitmap Radiowaves_step2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Radiowaves_step2"); }
        }

        internal static System.Drawing.Bitmap Radiowaves_step3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Radiowaves_step3"); }
        }

        internal static System.Drawing.Bitmap Radiowaves_step4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Radiowaves_step4"); }
        }

        internal static System.Drawing.Bitmap btn_link
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_link"); }
        }

        internal static System.Drawing.Bitmap btn_link_checked
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_link_checked"); }
        }
    }
}
