/*
 * Singleton service that checks whether biometrics can be used, reports a BiometricStatus and
 * shows a prompt.
 */
using LANDENIA.Common;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Biometric
{
    public interface IFwBiometricManager : ISingletonService
    {
        bool CanUsedBiometeric();

        BiometricStatus CheckBiometericStatus();

        Task<bool> DispBiometricPrompt();
    }
}
