using System;
using System.Collections.Generic;
using System.IO;

namespace SolveRix{
    public class ArbDirectory
    {
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool isCopySubDirs, bool isDelete)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            if (!dir.Exists)
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourceDirName);

            DirectoryInfo[] dirs = dir.GetDirectories();

            if (isDelete == true)
            {
                DirectoryDelete(destDirName);
            }
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, false);
            }

            if (isCopySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, isCopySubDirs, isDelete);
                }
            }
        }
        public static void DirectoryDelete(string destDirName)
        {
            if (Directory.Exists(destDirName))
            {
                DirectoryInfo di = new DirectoryInfo(destDirName);
                di.Attributes &= ~FileAttributes.ReadOnly;
                di.Delete(true);
            }
        }
    }
}
