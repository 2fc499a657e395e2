/*
 * Names the log levels as plain strings, held in public static fields rather than constants.
 */
using System;

namespace TorvaRia.MitSdk
{
    public static class AvailableLogLevels
    {
        public static String ERROR = "Error";
        public static String WARNING = "Warning";
        public static String API = "Api";
        public static String DEBUG = "Debug";
        public static String PRODUCTION = "Production";

    }
}
