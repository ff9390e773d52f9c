/*
 * Appends text or byte dumps to a log file the caller names, and writes exception details to a
 * fixed trace file in the working directory. Every write except ClearPreviousLog takes the shared
 * objLock. Errors in the public writers are passed to LogError, which writes through
 * UpdateException. UpdateException drops its own failures, so a broken trace file cannot loop back
 * into LogError.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;


namespace LinkConfiguration
{
    public static class LogUtility
    {
        /// <summary>
        /// One lock shared by both UpdateLog overloads and UpdateException, so locked writes to any
        /// file run one at a time across threads.
        /// </summary>
        static Object objLock = new Object();
        /// <summary>
        /// To update the LinkPC Log
        /// </summary>
        /// <param name="m_strErrorMessage"></param>
        /// <param name="strFileName"></param>
        public static   void UpdateLog(string m_strErrorMessage, String strFileName)
        {
            try
            {
                lock (objLock)
                {
                    // When logging is disabled the call does nothing and no file is created.
                    if (LINKPCConfigConstants.IS_LOGGING_ENABLE)
                    {
                        FileInfo objSf = new FileInfo(strFileName);
                        StreamWriter sw = objSf.AppendText();
                        // WriteLine adds its own line break, so a message that already ends in
                        // "\n" is followed by an empty line.
                        sw.WriteLine(m_strErrorMessage);
                        sw.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // The catch is outside the lock, so the lock is released before the error is
                // logged. LogError writes nothing for a null InnerException.
                LogError(e);
                LogError(e.InnerException);
            }
        }

        /// <summary>
        /// To update the log
        /// </summary>
        /// <param name="bytDatabuffer"></param>
        /// <param name="strFileName"></param>
        public static void UpdateLog(byte[] bytDatabuffer, String strFileName)
        {
            try
            {
                lock (objLock)
                {
                    if (LINKPCConfigConstants.IS_LOGGING_ENABLE)
                    {
                        // FileMode.Append creates the file if it is missing, so an empty buffer
                        // still leaves a file. A null buffer throws in the foreach and ends in the
                        // catch.
                        using (FileStream outFile = new FileStream(strFileName, FileMode.Append, FileAccess.Write))
                        {
                            foreach (byte bDatum in bytDatabuffer)
                            {
                                // Each byte is written as decimal text followed by a space, with
                                // no line break: {0x0A, 0xFF} appends "10 255 ".
                                outFile.Write(Encoding.ASCII.GetBytes(bDatum.ToString()), 0, Encoding.ASCII.GetBytes(bDatum.ToString()).Length);
                                outFile.Write(Encoding.ASCII.GetBytes(" "), 0, Encoding.ASCII.GetBytes(" ").Length);
                            }
                            outFile.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
                LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Clears previous Raw data
        /// </summary>
        /// <param name="strFileName"></param>
        public static void  ClearPreviousLog(String strFileName)
        {
            try
            {
                // FileMode.Create empties an existing file or creates a new one, and the stream is
                // closed at once. This runs without objLock and whatever IS_LOGGING_ENABLE says.
                using (FileStream outFile = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                { }
            }
            catch (Exception e)
            {
                LogError(e);
                LogError(e.InnerException);
            }
        }

        /// <summary>
        /// Writes the time, message, source, stack trace and target name as five separate entries;
        /// a null exception writes nothing. This path ignores IS_LOGGING_ENABLE, because
        /// UpdateException does not check it.
        /// </summary>
        internal static void LogError(Exception ex)
        {
            if (null != ex)
            {
                UpdateException(DateTime.Now.ToLongTimeString() + "\n", ".\\TraceLinstener.txt");
                UpdateException("Message: " + ex.Message + "\n", ".\\TraceLinstener.txt");
                UpdateException("Source: " + ex.Source + "\n", ".\\TraceLinstener.txt");
                UpdateException("StackTrace: " + ex.StackTrace + "\n", ".\\TraceLinstener.txt");
                // TargetSite can be null, for example on an exception that was created but never
                // thrown; an empty name is written in that case.
                UpdateException("TargetName: " + (ex.TargetSite != null ? ex.TargetSite.Name : string.Empty) + "\n", ".\\TraceLinstener.txt");
            }
        }

        private static void UpdateException(string m_strErrorMessage, string strFileName)
        {
            // Any failure here is dropped rather than passed to LogError, because
            // LogError(Exception) calls back into this method.
            try
            {
                lock (objLock)
                {
                    FileInfo objSf = new FileInfo(strFileName);
                    StreamWriter sw = objSf.AppendText();
                    sw.WriteLine(m_strErrorMessage);
                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// To update the trace listner
        /// </summary>
        /// <param name="strMessage"></param>
        internal static void LogError(string strMessage)
        {
            try
            {
                // Both entries go through UpdateLog, which checks the flag again and catches its
                // own write errors.
                if (LINKPCConfigConstants.IS_LOGGING_ENABLE)
                {
                    UpdateLog(DateTime.Now.ToLongTimeString() + "\n", ".\\TraceLinstener.txt");
                    UpdateLog(strMessage + "\n", ".\\TraceLinstener.txt");
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
                LogError(ex.InnerException);
            }
        }
    }
}
