/*
 * Writes log4net entries at five levels through one shared logger. The message-string overloads
 * prefix each entry with the calling class and method names, padded to 20 and 25 characters so the
 * columns line up. Their level argument picks the stack frame, and 1 means the direct caller. The
 * Exception overloads log the type, message and stack trace, then show the E000 message box.
 */
using System;
using System.Reflection;
using log4net;
using System.Diagnostics;

namespace 遺失物管理プログラム {
    static class Logger {

        /// <summary>
        /// GetCurrentMethod here runs inside this class's static initialization, so DeclaringType
        /// is Logger itself. Every entry uses that one logger name, whoever calls it.
        /// </summary>
        private static readonly ILog _Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const int CLASS_NAME_LENGTH = 20;
        private const int METHOD_NAME_LENGTH = 25;

        public static void LogFatal(string msg, int level = 1) {

            // Frame 0 is this method, so level 1 names the method that called LogFatal. A wrapper
            // around it should pass 2 to name its own caller.
            StackFrame sf = new StackFrame(level);

            MethodBase mb = sf.GetMethod();

            // PadRight only pads. A name longer than the width stays whole and pushes the message
            // to the right.
            _Logger.Fatal(
                "[" + mb.ReflectedType.Name.PadRight(CLASS_NAME_LENGTH) + "]-[" +
                mb.Name.PadRight(METHOD_NAME_LENGTH) + "] " + msg);

        }

        public static void LogFatal(Exception ex) {

            _Logger.Fatal(ex.GetType().FullName + " : " + ex.Message + Environment.NewLine + ex.StackTrace);

            Messages.ShowMessage("E000");
        }

        public static void LogError(string msg, int level = 1) {

            StackFrame sf = new StackFrame(level);

            MethodBase mb = sf.GetMethod();

            _Logger.Error(
                "[" + mb.ReflectedType.Name.PadRight(CLASS_NAME_LENGTH) + "]-[" +
                mb.Name.PadRight(METHOD_NAME_LENGTH) + "] " + msg);

        }

        public static void LogError(Exception ex) {

            _Logger.Error(ex.GetType().FullName + " : " + ex.Message + Environment.NewLine + ex.StackTrace);

            Messages.ShowMessage("E000");
        }

        public static void LogWarn(string msg, int level = 1) {
            StackFrame sf = new StackFrame(level);

            MethodBase mb = sf.GetMethod();

            _Logger.Warn(
                "[" + mb.ReflectedType.Name.PadRight(CLASS_NAME_LENGTH) + "]-[" +
                mb.Name.PadRight(METHOD_NAME_LENGTH) + "] " + msg);

        }

        public static void LogInfo(string msg, int level = 1) {

            StackFrame sf = new StackFrame(level);

            MethodBase mb = sf.GetMethod();

            _Logger.Info(
                "[" + mb.ReflectedType.Name.PadRight(CLASS_NAME_LENGTH) + "]-[" +
                mb.Name.PadRight(METHOD_NAME_LENGTH) + "] " + msg);

        }

        /// <summary>
        /// Works like the other string overloads. Whether debug entries are written depends on the
        /// log4net level configured for this logger.
        /// </summary>
        public static void LogDebug(string msg, int level = 1) {

            StackFrame sf = new StackFrame(level);

            MethodBase mb = sf.GetMethod();

            _Logger.Debug(
                "[" + mb.ReflectedType.Name.PadRight(CLASS_NAME_LENGTH) + "]-[" +
                mb.Name.PadRight(METHOD_NAME_LENGTH) + "] " + msg);

        }

    }
}
