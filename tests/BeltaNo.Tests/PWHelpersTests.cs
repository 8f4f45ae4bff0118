using System.Collections.Generic;
using System.Text;
using Xunit;

// The stand-in for dmscli.dll holds one datasource per process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BeltaNo.Tests
{
    public class PWHelpersTests
    {
        // The names of the folders and documents made here, by id, to read getPWdocs' rows by name
        private readonly Dictionary<string, string> folderNames = new Dictionary<string, string>();
        private readonly Dictionary<string, string> documentNames = new Dictionary<string, string>();
        private readonly int plans, sheets, bridges, s1Dgn;

        // Datasource pwsrv:Roads: Plans (a.dgn) with Sheets (s1.dgn) beneath it, and Bridges, empty
        public PWHelpersTests()
        {
            Assert.True(PWWrappers.aaApi_Login(0, "pwsrv:Roads", "user", "password", null));
            plans = CreateFolder(0, "Plans");
            sheets = CreateFolder(plans, "Sheets");
            bridges = CreateFolder(0, "Bridges");
            CreateDocument(plans, "a.dgn");
            s1Dgn = CreateDocument(sheets, "s1.dgn");
        }

        private int CreateFolder(int parentId, string name)
        {
            int id = 0;
            Assert.True(PWWrappers.aaApi_CreateProject(ref id, parentId, 0, 0, 0, 0, 0, -1, name, ""));
            folderNames[id.ToString()] = name;
            return id;
        }

        private int CreateDocument(int folderId, string name)
        {
            int id = 0, attributeId = 0;
            Assert.True(PWWrappers.aaApi_CreateDocument(ref id, folderId, 0, 0, 0, 0, 0, 0, null, name, name, "", null, false, 0, new StringBuilder(1024), 1024, ref attributeId));
            documentNames[id.ToString()] = name;
            return id;
        }

        [Fact]
        public void FolderAddressIsDatasourceDocumentsAndFolderPath()
        {
            Assert.Equal(@"pw:\\pwsrv:Roads\Documents\Plans\Sheets", PWHelpers.getPWFolderAddress(sheets));
        }

        [Fact]
        public void DocumentAddressIsDatasourceFolderPathAndName()
        {
            Assert.Equal(@"pw:\pwsrv:Roads\..\Plans\Sheets\s1.dgn", PWHelpers.getPWDocAddress(sheets, s1Dgn));
        }

        [Theory]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnBoth, "Plans,a.dgn,File;Sheets,,Folder;Sheets,s1.dgn,File")]
        [InlineData("Plans", false, PWConstants.getPWDocsreturnOptions.returnBoth, "Plans,a.dgn,File;Sheets,,Folder")]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnFilesOnly, "Plans,a.dgn,File;Sheets,s1.dgn,File")]
        [InlineData("Plans", true, PWConstants.getPWDocsreturnOptions.returnFoldersOnly, "Sheets,,Folder")]
        [InlineData("Bridges", true, PWConstants.getPWDocsreturnOptions.returnBoth, null)]
        public void FolderListingGivesRowsOfTheChosenKinds(string folder, bool includeSubFolders, PWConstants.getPWDocsreturnOptions returnOption, string expected)
        {
            string[,] rows = PWHelpers.getPWdocs(folder == "Plans" ? plans : bridges, includeSubFolders, returnOption);

            List<string> rowNames = new List<string>();
            for (int i = 0; rows != null && i < rows.GetLength(0); i++)
            {
                rowNames.Add(folderNames[rows[i, 0]] + "," + (rows[i, 1] == "" ? "" : documentNames[rows[i, 1]]) + "," + rows[i, 2]);
            }
            Assert.Equal(expected, rows == null ? null : string.Join(";", rowNames));
        }
    }
}
