namespace DevOperate.Properties
{
    /// <summary>
    /// Strings of Resources.resx: Info and Err, the log4net configurations of the loggers
    /// "loginfo" and "logerror" (log files beside the executable).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("DevOperate.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string Info
        {
            get { return ResourceManager.GetString("Info"); }
        }

        internal static string Err
        {
            get { return ResourceManager.GetString("Err"); }
        }
    }
}
