/*
 * Fills a TreeView with the folder hierarchy under a path. Init_tvDirs clears the nodes and
 * creates the root, and GetDirectories recurses depth-first, adding each subfolder's node to its
 * parent once that subfolder's own subtree is built.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace LORRATEC
{
    public class SelfInitializingTreeView : TreeView
    {
        
        public SelfInitializingTreeView(string path) : base()
        {
            Init_tvDirs(path);
        }

        public SelfInitializingTreeView() : base()
        {
        }
 

        /// <summary>
        /// A path that does not exist leaves the tree empty. The root's Tag holds a DirectoryInfo,
        /// but deeper nodes hold the full path string, so code that reads Tag must handle both.
        /// </summary>
        public void Init_tvDirs(string Pfad)
        {
            //neuerstellung des Verzeichniebaumes zur Anzeige
            Nodes.Clear();
            TreeNode node_dir;
            DirectoryInfo rootDirInfo = new DirectoryInfo(Pfad);
            if (rootDirInfo.Exists)
            {
                node_dir = new TreeNode(rootDirInfo.Name);
                node_dir.Tag = rootDirInfo;
                GetDirectories(rootDirInfo.GetDirectories(), node_dir);
                Nodes.Add(node_dir);
            }
        }


        public void GetDirectories(DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
        {
            TreeNode node_SubDir;
            DirectoryInfo[] subSubDirs;
            // Rekursion für die Unterverzeichnise
            foreach (DirectoryInfo subDir in subDirs)
            {
                node_SubDir = new TreeNode(subDir.Name, 0, 0);
                node_SubDir.Tag = subDir.FullName;
                node_SubDir.ImageKey = "folder";
                // Folders whose contents can't be listed because access is denied become leaves
                // instead of ending the whole scan.
                try { subSubDirs = subDir.GetDirectories(); }
                catch (UnauthorizedAccessException)
                {
                    subSubDirs = new DirectoryInfo[0];
                }

                if (subSubDirs.Length != 0)
                {
                    GetDirectories(subSubDirs, node_SubDir);
                }
                nodeToAddTo.Nodes.Add(node_SubDir);
            }
        }

    }
}
