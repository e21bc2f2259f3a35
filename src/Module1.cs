/*
 * Downloads a remote text file to the local file ipStore.ip, then prints that file's full contents
 * to the console; any failure is reported by its message only.
 */
using System;
using System.IO;
using System.Net;

namespace ipStore
{
    internal static class Module1
    {
        [STAThread]
        public static void Main()
        {
            Console.WriteLine("Getting Host IP...");
            Console.WriteLine("");
            try
            {
                WebClient client = new WebClient();
                client.DownloadFile("http://hoststore.example/ServerIP.txt", "ipStore.ip");
                Console.WriteLine("Host IP obtained: ");

                // Reads back the saved copy, so a failed download skips this step and goes
                // straight to the catch.
                StreamReader sr = new StreamReader("ipStore.ip");
                Console.WriteLine(sr.ReadToEnd() + "\r\n");
                sr.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed: " + ex.Message);
            }
        }
    }
}
