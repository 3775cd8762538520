/*
 * Wraps an image loaded from a file together with its path and a pixels-per-field scale.
 * GetFittedImage turns that scale and a zoom factor into a resized bitmap copy. SaveToXmlFile
 * writes the scale and path into a background element, and LoadFromXml rebuilds the object from
 * the first such element by reopening the image from the stored path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml;

namespace LORRATEC
{
    public class BackgroundImage
    {

        private Image image;
        private string fileName;
        /// <summary>
        /// LoadFromXml passes the same 140 as its default when it reads the ppf attribute.
        /// </summary>
        private float pixelsPerField = 140; // number of pixels for the distance between two parallel axes in the grid
        public bool ShowBitmap = true;

        public BackgroundImage(string Filename)
        {
            // Throws if the file is missing or is not an image; LoadFromXml relies on that
            // exception to return null.
            image= Image.FromFile(Filename);
            fileName= Filename;
        }

        public void SetPpf(float pixelsPerField)
        {
            this.pixelsPerField = pixelsPerField;
        }

        public float GetPpf()
        {
            return pixelsPerField;
        }

        public Image GetFittedImage(float Zoom)
        {
            // The division is in float. With ppf 140 and zoom 1 the factor is 143/140 ≈ 1.021, so
            // a 1000-pixel width becomes 1021 after truncation. A size that truncates to 0 makes
            // the Bitmap constructor throw.
            float quotient = Zoom * (143 / pixelsPerField);
            int w = (int)(quotient * image.Width);
            int h = (int)(quotient * image.Height);

   
            Bitmap resultImage = new Bitmap(w, h);

            Graphics g = Graphics.FromImage(resultImage);

            Image thumbnail = image.GetThumbnailImage(w, h, null, IntPtr.Zero);

            // SourceCopy writes the thumbnail's pixels, alpha included, instead of blending them
            // onto the empty bitmap.
            g.CompositingMode = CompositingMode.SourceCopy;
            g.DrawImage(thumbnail, new Point(0, 0));
            thumbnail.Dispose();
            g.Dispose();

            return resultImage;
        }

        public void SaveToXmlFile(XmlTextWriter xmlTextWriter)
        {
            xmlTextWriter.WriteStartElement("background");
            xmlTextWriter.WriteAttributeString("ppf", pixelsPerField.ToString());
            xmlTextWriter.WriteElementString("file", fileName);
            xmlTextWriter.WriteEndElement();
        }

        public static BackgroundImage LoadFromXml(XmlDocument document)
        {
            XmlNodeList list = document.GetElementsByTagName("background");
            try
            {
                // A missing background element leaves list[0] null, so the ChildNodes access
                // throws and the catch returns null.
                BackgroundImage backgroundImage = new BackgroundImage(FileFunctions.GetTextFromXml(list[0].ChildNodes));
                float ppf = FileFunctions.GetAttributeFloatValueFromXml(list[0], "ppf", 140f);
                backgroundImage.SetPpf(ppf);

                return backgroundImage;
            }
            catch
            {
                return null;
            }
            

        }

        public string GetFileName()
        {
            return fileName;
        }

        public Image GetImage()
        {
            return image;
        }
    }
}
