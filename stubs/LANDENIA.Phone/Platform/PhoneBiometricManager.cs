// Stand-in for the phone's biometric sensor (Android BiometricManager): present or not per the phone's settings; a prompt asks the user.
using LANDENIA.UICommon.Biometric;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The phone's biometric authentication.</summary>
    public sealed class PhoneBiometricManager : IFwBiometricManager
    {
        private readonly PhoneConsole _console;
        private readonly bool _hasBiometrics;

        public PhoneBiometricManager(PhoneConsole console, bool hasBiometrics)
        {
            _console = console;
            _hasBiometrics = hasBiometrics;
        }

        public bool CanUsedBiometeric() => CheckBiometericStatus() == BiometricStatus.Available;

        public BiometricStatus CheckBiometericStatus() => _hasBiometrics ? BiometricStatus.Available : BiometricStatus.BiometricErrorNoHardware;

        public async Task<bool> DispBiometricPrompt()
        {
            if (!_hasBiometrics)
            {
                return false;
            }
            _console.WriteLine("[biometric] authenticate? [yes / no]");
            return PhoneConsole.IsYes(await _console.AskAsync());
        }
    }
}
