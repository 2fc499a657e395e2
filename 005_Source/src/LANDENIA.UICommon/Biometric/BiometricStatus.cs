/*
 * Integer result codes for a biometric check or prompt. Zero means success or availability,
 * negative values cover failure and cancellation cases, and positive values cover hardware,
 * enrollment, update and unsupported states.
 */
namespace LANDENIA.UICommon.Biometric
{
    public enum BiometricStatus
    {
        NotInteractive = -1004,

        BiometryDisconnected = -13,

        BiometryNotPaired = -12,

        WatchNotAvailable = -11,

        InvalidContext = -10,

        AppCancel = -9,

        BiometryLockout = -8,

        BiometryNotEnrolled = -7,

        BiometryNotAvailable = -6,

        PasscodeNotSet = -5,

        SystemCancel = -4,

        UserFallback = -3,

        UserCancel = -2,

        AuthenticationFailed = -1,

        Success = 0,

        /// <summary>
        /// Available has the same value as Success, so converting 0 back to a name can give either
        /// one.
        /// </summary>
        Available = Success,

        BiometricErrorHwUnavailable = 1,

        BiometricErrorNoneEnrolled = 11,

        BiometricErrorNoHardware = 12,

        BiometricErrorSecurityUpdateRequired = 15,

        BiometricStatusUnknown = 10001,

        BiometricErrorUnsupported = 10002
    }
}
