/*
 * Event data carrying a refresh token string, set in the constructor and read-only afterwards.
 */
using System;

namespace TorvaRia.MitSdk
{
    public class RefreshTokenUpdatedEventArgs : EventArgs
    {
        public string RefreshToken { get; }

        public RefreshTokenUpdatedEventArgs(string refreshToken)
        {
            this.RefreshToken = refreshToken;
        }
    }
}
