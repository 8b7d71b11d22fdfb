/*
 * Holds the settings for a Windows setup run: user account, computer name, which first-run screens
 * to skip, region and language, edition and licensing, and architecture. The defaults are a
 * Windows 11 Pro, amd64, Japanese-locale setup with passwordless auto-logon. Each property setter
 * stores its value without checking it, then calls OnPropertyChanged so bound views or listeners
 * see the new value. Setters notify even when the new value equals the old one.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NorreNex.Models
{
    public class UnattendConfig : INotifyPropertyChanged
    {
        // ユーザー設定
        private string _userName = "User";
        /// <summary>
        /// An empty password is the default. Nothing in this class ties Password to NoPassword, so
        /// callers must keep the two consistent.
        /// </summary>
        private string _password = "";
        private bool _noPassword = true;
        private bool _isAdministrator = true;
        private bool _enableAutoLogon = true;
        /// <summary>
        /// Defaults to one auto-logon. The setter does no range check, so zero or negative counts
        /// are stored as given.
        /// </summary>
        private int _autoLogonCount = 1;

        // コンピューター設定
        private string _computerName = "";

        // OOBE設定
        private bool _skipEula = true;
        private bool _skipPrivacySettings = true;
        private bool _skipNetworkInOOBE = true;
        private bool _skipOnlineAccountScreen = true;
        private bool _skipLocalAccountScreen = true;
        private bool _skipOEMRegistration = true;

        // 地域と言語
        private string _language = "ja-JP";
        /// <summary>
        /// Kept as one colon-separated string in the form shown. It is never split or validated in
        /// this class.
        /// </summary>
        private string _inputLocale = "0411:00000411";
        private string _systemLocale = "ja-JP";
        private string _userLocale = "ja-JP";
        /// <summary>
        /// Stored as a Windows time zone display string, not as a TimeZoneInfo.
        /// </summary>
        private string _timeZone = "Tokyo Standard Time";

        // エディションとライセンス
        private bool _autoSelectEdition = true;
        /// <summary>
        /// Kept even while AutoSelectEdition is true. The two values are stored independently.
        /// </summary>
        private string _selectedEdition = "Windows 11 Pro";
        private string _productKey = "";
        /// <summary>
        /// ProductKey stays empty by default, and UseGenericKey is a separate flag. This class
        /// never reconciles the two.
        /// </summary>
        private bool _useGenericKey = true;

        // インテグレーション
        private string _architecture = "amd64";

        public string UserName
        {
            get => _userName;
            // Every setter follows this pattern. CallerMemberName fills in "UserName", so the
            // event carries the property's own name with no string literal to keep in sync.
            set { _userName = value; OnPropertyChanged(); }
        }

        public string Password
        {
            get => _password;
            set { _password = value; OnPropertyChanged(); }
        }

        public bool NoPassword
        {
            get => _noPassword;
            set { _noPassword = value; OnPropertyChanged(); }
        }

        public bool IsAdministrator
        {
            get => _isAdministrator;
            set { _isAdministrator = value; OnPropertyChanged(); }
        }

        public bool EnableAutoLogon
        {
            get => _enableAutoLogon;
            set { _enableAutoLogon = value; OnPropertyChanged(); }
        }

        public int AutoLogonCount
        {
            get => _autoLogonCount;
            // The value is stored as is, with no clamping.
            set { _autoLogonCount = value; OnPropertyChanged(); }
        }

        public string ComputerName
        {
            get => _computerName;
            set { _computerName = value; OnPropertyChanged(); }
        }

        public bool SkipEula
        {
            get => _skipEula;
            set { _skipEula = value; OnPropertyChanged(); }
        }

        public bool SkipPrivacySettings
        {
            get => _skipPrivacySettings;
            set { _skipPrivacySettings = value; OnPropertyChanged(); }
        }

        public bool SkipNetworkInOOBE
        {
            get => _skipNetworkInOOBE;
            set { _skipNetworkInOOBE = value; OnPropertyChanged(); }
        }

        public bool SkipOnlineAccountScreen
        {
            get => _skipOnlineAccountScreen;
            set { _skipOnlineAccountScreen = value; OnPropertyChanged(); }
        }

        public bool SkipLocalAccountScreen
        {
            get => _skipLocalAccountScreen;
            set { _skipLocalAccountScreen = value; OnPropertyChanged(); }
        }

        public bool SkipOEMRegistration
        {
            get => _skipOEMRegistration;
            set { _skipOEMRegistration = value; OnPropertyChanged(); }
        }

        public string Language
        {
            get => _language;
            set { _language = value; OnPropertyChanged(); }
        }

        public string InputLocale
        {
            get => _inputLocale;
            set { _inputLocale = value; OnPropertyChanged(); }
        }

        public string SystemLocale
        {
            get => _systemLocale;
            set { _systemLocale = value; OnPropertyChanged(); }
        }

        public string UserLocale
        {
            get => _userLocale;
            set { _userLocale = value; OnPropertyChanged(); }
        }

        public string TimeZone
        {
            get => _timeZone;
            set { _timeZone = value; OnPropertyChanged(); }
        }

        public bool AutoSelectEdition
        {
            get => _autoSelectEdition;
            set { _autoSelectEdition = value; OnPropertyChanged(); }
        }

        public string SelectedEdition
        {
            get => _selectedEdition;
            set { _selectedEdition = value; OnPropertyChanged(); }
        }

        public string ProductKey
        {
            get => _productKey;
            set { _productKey = value; OnPropertyChanged(); }
        }

        public bool UseGenericKey
        {
            get => _useGenericKey;
            set { _useGenericKey = value; OnPropertyChanged(); }
        }

        public string Architecture
        {
            get => _architecture;
            set { _architecture = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Protected, so a subclass can raise notifications for other names, or for computed
        /// properties, by passing the name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string? name = null)
        {
            // The null-conditional call makes this a no-op when nothing is subscribed. A new args
            // object is created for each notification.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
