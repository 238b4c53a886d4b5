namespace Plugin.Extension
{
    /// <summary>
    /// These are const, so their values are compiled into every referencing assembly; changing one
    /// means rebuilding those assemblies as well.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_PUBLIC_KEY>@sentry.braleria.example/49";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";

        //деплой
        public const string ReleaseVersion = "0.4.9"; //major.minor.patch
        public const string ReleaseType = "dev"; //dev - dev-deploy, stage - stage-deploy, прочее - prod-deploy
        
        public const string ProjectName = "iiko-ixtano"; //должен соответсвовать названию проекта в Sentry
        public const string SourceName = "plugin"; //должен соответсвовать имени источника в Elk
        public const string PluginName = "IxtanoPlugin"; //должен соответсвовать имени плагина - используется для внутренних нужд
    }
}
