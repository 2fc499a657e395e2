/*
 * Abstracts reading the current local time as a DateTimeOffset.
 */
using System;

namespace TorvaRia.MitSdk.Logging
{
    internal interface ILocalDateTime
    {
        DateTimeOffset NowOfLocal();
    }
}
