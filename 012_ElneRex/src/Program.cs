/*
 * Reads a text file named in Main from the application's base directory, but only when that file
 * exists.
 */
using System;
using System.IO;

namespace ElneRex {
    class Program {
        static void Main(string[] args) {
            GetPath("dataBasePath.txt");
        }

        private static void GetPath(string path) {
            string fullPath = AppDomain.CurrentDomain.BaseDirectory + path;
            // If the file is missing, nothing is read and no exception is raised.
            if (File.Exists(fullPath)) {
                string pathFile = File.ReadAllText(fullPath);
            }
        }
    }
}
