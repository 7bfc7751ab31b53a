namespace Minotec.PCMark8.PCMarkEssence {
    using Minotec.BenchmarkUtility;
    
    
    public class Options : global::System.ComponentModel.INotifyPropertyChanged {
        
        private static Options defaultInstance = new Options();
        
        public static Options Default {
            get {
                return defaultInstance;
            }
        }
        
        public bool SystemInfo {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfo;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfo = value;
            }
        }
        
        public bool SystemInfoMonitoring {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfoMonitoring;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfoMonitoring = value;
            }
        }

        public int SystemInfoMonitoringInterval {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfoMonitoringInterval;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemInfoMonitoringInterval = value;
            }
        }

        public string RunDetailsName {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.RunDetailsName;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.RunDetailsName = value;
            }
        }

        public string RunDetailsDescription {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.RunDetailsDescription;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.RunDetailsDescription = value;
            }
        }

        public bool SystemManager {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemManager;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SystemManager = value;
            }
        }
        
        public bool AutoSubmit {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.AutoSubmit;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.AutoSubmit = value;
            }
        }

        public bool AutoSave {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.AutoSave;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.AutoSave = value;
            }
        }

        public string DefaultSavePath {
            get {
                string path = Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.DefaultSavePath != "" ? Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.DefaultSavePath : PathManager.DefaultSavePath();
                PathManager.EnsureDirExists(path);
                return path;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.DefaultSavePath = value;
                PathManager.EnsureDirExists(value);
            }
        }

        public void ResetDefaultSavePath() {
            this.DefaultSavePath = PathManager.DefaultSavePath();
        }

        public ServerChoice Server {
            get {
                return (ServerChoice)Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Server;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Server = (int)value;
            }
        }

        public int ServerInt {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Server;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Server = value;
            }
        }

        public bool Online {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Online;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Online = value;
            }
        }
        
        public bool UpdateCheckDebugging {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.UpdateCheckDebugging;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.UpdateCheckDebugging = value;
            }
        }

        public bool VerboseLog {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.VerboseLog;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.VerboseLog = value;
            }
        }

        public bool FileLog {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.FileLog;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.FileLog = value;
            }
        }
        
        public bool WorkloadFileLog {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.WorkloadFileLog;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.WorkloadFileLog = value;
            }
        }

        public bool BufferedFileLog {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.BufferedFileLog;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.BufferedFileLog = value;
            }
        }

        public bool ResultLog {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.ResultLog;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.ResultLog = value;
            }
        }

        public bool MaximumLog {
            get {
                return this.ResultLog && this.VerboseLog && !this.BufferedFileLog && this.WorkloadFileLog && this.FileLog;
            }
            set {
                this.ResultLog = true;
                this.VerboseLog = value;
                this.BufferedFileLog = !value;
                this.WorkloadFileLog = value;
                this.FileLog = true;
            }
        }

        public bool SimulateBattery {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SimulateBattery;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SimulateBattery = value;
            }
        }

        public bool SpeedRun {
            get {
                return Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SpeedRun;
            }
            set {
                Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.SpeedRun = value;
            }
        }

        public void Save()
        {
            Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Save();
        }
        public void Reset(LicenseManager.ProductEdition edition)
        {
            Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.Reset();
            switch (edition)
            {
                default:
                    break;
                case LicenseManager.ProductEdition.Basic:
                    this.AutoSubmit = true;
                    break;
                case LicenseManager.ProductEdition.Advanced:
                    this.AutoSubmit = true;
                    break;
                case LicenseManager.ProductEdition.Professional:
                    this.AutoSubmit = false;
                    break;
                case LicenseManager.ProductEdition.ProfessionalWithoutPowerMeasurement:
                    this.AutoSubmit = false;
                    break;
                case LicenseManager.ProductEdition.Developer:
                    this.AutoSubmit = false;
                    break;
            }
        }

        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    oldHandler = this._propertyChanged;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(oldHandler, value)));
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler) != oldHandler);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler oldHandler;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
                do {
                    oldHandler = this._propertyChanged;
                    newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(oldHandler, value)));
                } while ((object)System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, oldHandler) != oldHandler);
            }
        }

        protected void OnPropertyChanged(string name)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }

        private Options()
        {
            Minotec.PCMark8.PCMarkEssence.Properties.Settings.Default.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.SettingsPropertyChangedEventHandler);
        }

        protected void SettingsPropertyChangedEventHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                case "Server":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("ServerInt");
                    break;
                case "ResultLog":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("MaximumLog");
                    break;
                case "VerboseLog":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("MaximumLog");
                    break;
                case "BufferedFileLog":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("MaximumLog");
                    break;
                case "WorkloadFileLog":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("MaximumLog");
                    break;
                case "FileLog":
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged("MaximumLog");
                    break;
                default:
                    OnPropertyChanged(e.PropertyName);
                    break;
            }
        }
    }
}
