/*
 * Builds a SQLite connection string for the data file in the application's base directory, working
 * the path out again on each read.
 */
using System;
using System.IO;
using System.Data.SQLite;
using System.Windows.Forms;
namespace ContactAdd
{
    public class ContactAddTools
    {
        /// <summary>
        /// 数据源
        /// </summary>
        public static string ConnectionString
        {
            // The base directory may already end with a backslash, so Path.GetFullPath tidies the
            // joined path into one absolute path.
            get
            {
                //获取启动路径
                string filePath = AppDomain.CurrentDomain.BaseDirectory;
                //获取数据库文件路径
                string dataPath = filePath + @"\data\everyday.dat";
                //数据源
                return @"Data Source=" + Path.GetFullPath(dataPath);
            }
        }
    }
}
