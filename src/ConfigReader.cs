/*
 * Reads two DES-encrypted values from text files beside the assembly, and falls back to built-in
 * defaults when a file is missing, empty or fails to decrypt.
 */
namespace readpid
{
    using System.Reflection;
    using System.IO;
    using System;
    public class ConfigReader
    {
        public string readpid()
        {
            string pid = "mm_00000000_0000000_0000000";
            try
            {
                // The folder comes from removing "readpid.dll" from the assembly path, so this
                // works only when the assembly has that file name.
                string spid = File.ReadAllText(Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config.txt");
                if (spid != "")
                {
                    // A read or decrypt exception is swallowed, leaving the default.
                    pid = secret.CryptoHelper.DecryptDES(spid, "CHANGEME");
                }
            }
            catch { }
            return pid;
        }

        public string readbuyid()
        {
            string buyid = "16043";
            try
            {
                // This follows the same steps as readpid, but uses config2.txt.
                string sbuyid = File.ReadAllText(Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config2.txt");
                if (sbuyid != "")
                {
                    buyid = secret.CryptoHelper.DecryptDES(sbuyid, "CHANGEME");
                }
            }
            catch { }
            return buyid;
        }

    }
}
