/*
 * Static helpers for file, XML and image work. The folder scan walks the tree depth-first and
 * feeds GetPath, which returns the first .fgs file whose name matches. The XML readers take a
 * value from an attribute. For int, color and bool they fall back to a child element of the same
 * name before using the caller's default. The image helpers turn bitmaps into PNG or JPEG bytes
 * and then into hex or Base64 text, and HexString2Bitmap turns hex text back into a bitmap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections;


namespace LORRATEC
{
    class FileFunctions
    {
        #region Standard methods
        /// <summary>
        /// Recursively searches a folder for a filepattern.
        /// </summary>
        public static System.Collections.ArrayList GetFilesRecursive(string Pfad, string Extension)
        {
            // The folder's own files come first, then each subfolder's files depth-first, so
            // a\x.fgs is listed before a\b\y.fgs.
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            // An unreadable or vanished start folder gives null, so callers must check for null;
            // such a subfolder is reported and left out.
            try
            {
                foreach (string Datei in Directory.GetFiles(Pfad, Extension))
                {
                    al.Add(Datei);
                }
                foreach (string Unterverzeichnis in Directory.GetDirectories(Pfad))
                {
                    System.Collections.ArrayList al2 = GetFilesRecursive(Unterverzeichnis, Extension);
                    if (al2 != null)
                        al.AddRange(al2);
                }
                return al;
            }
            catch (UnauthorizedAccessException exp)
            {
                string error = Language.messages_N_items["msgError"];
                MessageBox.Show(exp.Message, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch(DirectoryNotFoundException exp)
            {
                string error = Language.messages_N_items["msgError"];
                MessageBox.Show(exp.Message, error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }
        public static MemoryStream BytesToMemoryStream(byte[] ByteStream)
        {
            return new MemoryStream(ByteStream);
        }
        /// <summary>
        /// Adds one TreeNode per folder under nodeToAddTo and recurses before the node is attached,
        /// so each node arrives with its whole subtree. Tag keeps the full path.
        /// </summary>
        public static void GetDirectories(System.IO.DirectoryInfo[] subDirs, TreeNode nodeToAddTo)
        {
            TreeNode aNode;
            DirectoryInfo[] subSubDirs;
            foreach (DirectoryInfo subDir in subDirs)
            {
                aNode = new TreeNode(subDir.Name, 0, 0);
                aNode.Tag = subDir.FullName;
                aNode.ImageKey = "folder";
                try
                {
                    subSubDirs = subDir.GetDirectories();
                }
                catch (UnauthorizedAccessException)
                {
                    // An unreadable folder still gets a node, just with no children.
                    subSubDirs = new DirectoryInfo[0];
                }
                if (subSubDirs.Length != 0)
                {
                    GetDirectories(subSubDirs, aNode);
                }
                nodeToAddTo.Nodes.Add(aNode);
            }
        }
        #endregion


        #region XML methods
        /// <summary>
        /// Returns the path of a file relative to the search path.
        /// </summary>
        /// <param name="FullFileName">Name of the FGS file.</param>
        /// <returns></returns>
        public static string relativizePath(string FullFileName)
        {
            // Cuts off as many leading characters as SuchSubPfad has, so the full name must start
            // with that path: with SuchSubPfad "maps\" and "maps\forest\cave.fgs" the result is
            // "forest\cave.fgs". A shorter name throws.
            return FullFileName.Substring(LORRATECStats.SuchSubPfad.Length);
        }
        public static string GetTextFromXml(XmlNodeList xmlTags)
        {
            if (xmlTags.Count > 0)
                return GetTextFromXml(xmlTags.Item(0));
            else
                return "";
        }
        public static string GetTextFromXml(XmlNode tag)
        {
            if (tag != null)
                return tag.InnerText;
            else
                return "";
        }
        /// <summary>
        /// The catch turns a null node, a node without attributes or a missing attribute into "",
        /// so callers treat "" as absent, the same as an empty value.
        /// </summary>
        public static string GetAttributeValueFromXml(XmlNode tag, string attributeName)
        {
            try
            {
                return tag.Attributes[attributeName].Value;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// XmlNodeList.Item gives null past the end, so an empty list also yields "".
        /// </summary>
        public static string GetAttributeValueFromXml(XmlNodeList xmlTags, string attributeName)
        {
            return GetAttributeValueFromXml(xmlTags.Item(0), attributeName);
        }
        public static float GetAttributeFloatValueFromXml(XmlNode xmlTag, string attributeName, float standard)
        {
            string attrVal = GetAttributeValueFromXml(xmlTag, attributeName);
            // Only an absent or empty attribute gives the default. Text that is not a decimal
            // number throws from Convert.ToDecimal, which parses with the current culture.
            if (attrVal != "")
            {
                return (float)Convert.ToDecimal(attrVal);
            }
            return standard;
        }
        /// <summary>
        /// Looks for an attribute first, then for a child element of the same name, then returns
        /// standard: &lt;Map Size="3"/&gt; gives 3,
        /// &lt;Map&gt;&lt;Size&gt;4&lt;/Size&gt;&lt;/Map&gt; gives 4, and neither gives standard.
        /// </summary>
        public static int GetAttributeIntValueFromXml(XmlNode xmlTag, string attributeName, int standard)
        {
            string attrVal = GetAttributeValueFromXml(xmlTag, attributeName);
            if (attrVal != "")
            {
                // A non-numeric attribute throws here, outside the try, and
                // GetAttributeColorValueFromXml catches that.
                return Convert.ToInt32(attrVal);
            }
            else
            {
                XmlNode child = null;
                try
                {
                    child = xmlTag.SelectSingleNode(attributeName);
                    return Convert.ToInt32(child.InnerText);
                }
                catch
                {
                    // Reached for a null node, a missing child (its InnerText access throws) or
                    // non-numeric child text alike.
                    return standard;
                }
            }
        }
        public static int GetAttributeIntValueFromXml(XmlNodeList xmlTags, string attributeName, int standard)
        {
            return GetAttributeIntValueFromXml(xmlTags.Item(0), attributeName, standard);
        }
        public static Color GetAttributeColorValueFromXml(XmlNode tag, string attributeName, Color standard)
        {
            try
            {
                // The default color is passed as its ARGB int, so when nothing is found the int
                // helper returns it unchanged and the result has the default's ARGB value.
                int ia = standard.ToArgb();
                return Color.FromArgb(GetAttributeIntValueFromXml(tag, attributeName, ia));
            }
            catch
            {
                // Reached when the attribute holds non-numeric text. The child element is tried
                // next, and bad text in it throws out of this method.
                if (tag.SelectSingleNode(attributeName) != null)
                {
                    return Color.FromArgb(Convert.ToInt32(tag.SelectSingleNode(attributeName).InnerText));
                }
                else
                {
                    return standard;
                }
            }
        }
        public static decimal GetAttributeDecimalValueFromXml(XmlNode node, string attributeName, decimal standard)
        {
            try
            {
                // An absent attribute gives "", which Convert.ToDecimal rejects, so missing and
                // malformed values both give standard. There is no child-element fallback.
                return Convert.ToDecimal(GetAttributeValueFromXml(node, attributeName));
            }
            catch
            {
                return standard;
            }
        }
        public static bool GetAttributeBoolValueFromXml(XmlNode node, string attributeName, bool standard)
        {
            try
            {
                // Reading the attribute directly throws when it is missing, which sends control to
                // the child-element lookup. Convert.ToBoolean accepts True or False in any letter
                // case.
                string attr = node.Attributes[attributeName].Value;
                bool b = Convert.ToBoolean(GetAttributeValueFromXml(node, attributeName));
                return b;
            }
            catch
            {
                if (node.SelectSingleNode(attributeName) != null)
                {
                    return Convert.ToBoolean(node.SelectSingleNode(attributeName).InnerText);
                }
                else
                {
                    return standard;
                }
            }
        }
        #endregion

        #region Graphics manipulating methods

        public static Bitmap HexString2Bitmap(string hex)
        {
            // Two hex digits make one byte: "0AFF" gives 0x0A and 0xFF. An odd length makes the
            // last Substring throw.
            int l = hex.Length;
            byte[] b = new byte[l / 2];
            for (int i = 0; i < l; i += 2)
            {
                b[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            }
            return (Bitmap)Image.FromStream(new MemoryStream(b));
        }

        public static string Bitmap2HexString(Bitmap bitmap)
        {
            MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, ImageFormat.Png);
            // BitConverter writes "0A-FF", and removing the dashes gives "0AFF", the uppercase
            // form that HexString2Bitmap reads back.
            return BitConverter.ToString(ms.ToArray()).Replace("-", "");
        }
        public static string Bitmap2JpegHexString(Bitmap bitmap)
        {
            MemoryStream ms = new MemoryStream();
            bitmap.Save(ms, ImageFormat.Jpeg);
            return BitConverter.ToString(ms.ToArray()).Replace("-", "");
        }
        /// <summary>
        /// Encodes as JPEG whatever the source format; HTMLExport embeds the result in an image
        /// data URI.
        /// </summary>
        public static string BitmapToBase64(Image image)
        {
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Jpeg);
            string b64 = Convert.ToBase64String(ms.ToArray());
            ms.Close();
            ms.Dispose();
            return b64;
        }
        #endregion

        /// <summary>
        /// Returns the full path of the first file, in GetFilesRecursive order, whose name equals
        /// filename under case-sensitive ordinal comparison, and throws FileNotFoundException when
        /// none matches.
        /// </summary>
        public static string GetPath(string filename, string Suchpfad)
        {
            // An unreadable search path gives null; the symbol then counts as not found.
            System.Collections.ArrayList Dateien
                = FileFunctions.GetFilesRecursive(Suchpfad, "*.fgs");
            string pathname = "";
            for (int i = 0; Dateien != null && i < Dateien.Count; i++)
            {
                if (Path.GetFileName((Dateien[i]).ToString()) == filename)
                {
                    pathname = Path.GetFullPath((Dateien[i]).ToString());
                    break;
                }
            }
            if (pathname == "") throw new FileNotFoundException();
            return pathname;
        }
    }
}
