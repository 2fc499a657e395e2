/*
 * Turns an exception into another, given whether chip data was being written.
 */
using System;

namespace TorvaRia.MitSdk.Internals
{
    internal interface IExceptionWrapper
    {
        Exception Wrap(Exception ex, bool isProcessingWriteChipData);
    }
}
