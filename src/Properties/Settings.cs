namespace VelleTor.Properties {
    
    
    // This class allows you to handle specific events on the settings class:
    //  The SettingsSaving event is raised before the setting values are saved.
    internal sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono saves a user setting that was only read (still at its default) as an empty value, so a
            // string setting came back as "" after a restart: each one is set to its own value first.
            foreach (System.Configuration.SettingsProperty p in this.Properties) {
                if (p.Attributes.Contains(typeof(System.Configuration.UserScopedSettingAttribute))) {
                    this[p.Name] = this[p.Name];
                }
            }
        }
    }
}
