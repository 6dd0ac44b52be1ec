/*
 * Appends a timestamped line to a text file named by date and type, kept in a per-month folder of
 * a log directory under the current directory. Folders and the file are created as needed, and a
 * failure is logged once under the exception type.
 */
using System;
using System.IO;
using System.Text;
using System.Timers;

namespace EtcConfig
{
    class Log
    {
        public static void WriteLogs(string type, string data)
        {
            string nowpath = Environment.CurrentDirectory;
            String rootname = Environment.CurrentDirectory + @"\日志\";

            try
            {

                if (!String.IsNullOrEmpty(rootname))
                {
                    if (!System.IO.Directory.Exists(rootname))
                    {
                        System.IO.Directory.CreateDirectory(nowpath);
                    }
                    nowpath = rootname + @"\" + DateTime.Now.ToString("yyyyMM");
                    if (!System.IO.Directory.Exists(nowpath))
                    {
                        System.IO.Directory.CreateDirectory(nowpath);
                    }
                    // The file name is the day's yyyyMMdd followed by type, so each type gets its
                    // own file per day.
                    nowpath = rootname + @"\" + DateTime.Now.ToString("yyyyMM") + @"\" + DateTime.Now.ToString("yyyyMMdd") + type + ".txt";
                    if (!System.IO.File.Exists(nowpath))
                    {
                        FileStream fs1 = File.Create(nowpath);
                        fs1.Close();
                    }
                    if (System.IO.File.Exists(nowpath))
                    {
                        // The file is opened in append mode with the system default encoding, and
                        // the using block closes it after each line.
                        using (StreamWriter sw = new StreamWriter(nowpath, true, Encoding.Default))
                        {
                            // The data follows the millisecond timestamp with no separator.
                            sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // 写异常日志本身出错时不再重试，免得无限递归
                if (type != "异常")
                {
                    WriteLogs("异常", "写日志出错:" +ex.Message );
                }
            }
        }
    }
}
