using System;
using System.Collections.Generic;
using System.Text;

namespace BeltaNo.Examples
{
    // Logs in to a datasource, creates the paths given in it (parts separated by '/'; a path ending in '/'
    // is a folder, otherwise its last part is a document), then prints each top-level folder's address,
    // its listing through all sub-folders and the address of each document in it.
    public class Program
    {
        public static void Main(string[] args)
        {
            PWWrappers.aaApi_Login(0, args[0], "", "", null);

            Dictionary<string, int> folderIds = new Dictionary<string, int>();
            List<int> topLevelFolders = new List<int>();
            for (int i = 1; i < args.Length; i++)
            {
                string[] parts = args[i].Split('/');
                string path = "";
                int parentId = 0;
                for (int j = 0; j < parts.Length - 1; j++)
                {
                    path += parts[j] + "/";
                    if (!folderIds.TryGetValue(path, out int folderId))
                    {
                        PWWrappers.aaApi_CreateProject(ref folderId, parentId, 0, 0, 0, 0, 0, -1, parts[j], "");
                        folderIds[path] = folderId;
                        if (parentId == 0) { topLevelFolders.Add(folderId); }
                    }
                    parentId = folderId;
                }

                string documentName = parts[parts.Length - 1];
                if (documentName != "")
                {
                    int documentId = 0, attributeId = 0;
                    PWWrappers.aaApi_CreateDocument(ref documentId, parentId, 0, 0, 0, 0, 0, 0, null, documentName, documentName, "", null, false, 0, new StringBuilder(1024), 1024, ref attributeId);
                }
            }

            foreach (int folderId in topLevelFolders)
            {
                Console.WriteLine(PWHelpers.getPWFolderAddress(folderId));
                string[,] rows = PWHelpers.getPWdocs(folderId, true, PWConstants.getPWDocsreturnOptions.returnBoth);
                for (int i = 0; rows != null && i < rows.GetLength(0); i++)
                {
                    Console.WriteLine("  [" + rows[i, 0] + ", " + rows[i, 1] + ", " + rows[i, 2] + "]");
                    if (rows[i, 2] == "File")
                    {
                        Console.WriteLine("    " + PWHelpers.getPWDocAddress(int.Parse(rows[i, 0]), int.Parse(rows[i, 1])));
                    }
                }
            }
        }
    }
}
