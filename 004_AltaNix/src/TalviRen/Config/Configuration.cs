namespace TalviRen.Config
{
    /// <summary>
    /// A tool's own settings file, e.g. new Configuration("AlraDex.cfg").
    /// </summary>
    public class Configuration : ConfigurationBase
    {
        public Configuration(string filename) : base(filename)
        {
        }
    }
}
