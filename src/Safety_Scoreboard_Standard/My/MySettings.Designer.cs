namespace Safety_Scoreboard_Standard.My {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));
        
        private static bool addedHandler;
        
        private static object addedHandlerLockObject = new object();
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void AutoSaveSettings(global::System.Object sender, global::System.EventArgs e) {
            if (global::Safety_Scoreboard_Standard.My.MyProject.Application.SaveMySettingsOnExit) {
                global::Safety_Scoreboard_Standard.My.MySettingsProperty.Settings.Save();
            }
        }
        
        public static MySettings Default {
            get {
                if ((addedHandler == false)) {
                    lock (addedHandlerLockObject) {
                        if ((addedHandler == false)) {
                            global::Safety_Scoreboard_Standard.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(MySettings.AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }
    }
    
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Safety_Scoreboard_Standard.My.MySettings Settings {
            get {
                return global::Safety_Scoreboard_Standard.My.MySettings.Default;
            }
        }
    }
}

#pragma warning restore 1591
