/*
 * Draws a remark marker, a short text inside a white disc with a black ring, on one board field,
 * and saves and loads it as XML. The constructor calls Repaint, so the bitmap and pixel Position
 * are ready once it returns. Both come from the field coordinates and the sizes in settings.
 * Changing Text later does not redraw the marker, so Repaint has to be called again.
 */
#region Using directives

using System;
using System.Drawing;
using System.Xml;

#endregion

namespace LORRATEC {
	public class FO_Remark : FieldObject{
		/// <summary>
		/// Settings are stored before Repaint because drawing and positioning both read them.
		/// </summary>
		public FO_Remark(string text, Point field, FantasyGameSettings settings) {
			this.text = text;
			this.feldPosition = field;
			this.settings = settings;
			this.Repaint();
		}
		private string text = "";
		public string Text{
			get{
				return text;
			}
			set{
				text = value;
			}
		}
		
		private string erklaerung = "";
		public string Erklaerung {
			get {
				return erklaerung;
			}
			set {
				erklaerung = value;
			}
		}
		
		public override void Repaint() {
			shownImage = getSmallImage();
			Position = getPixelPosition();
		}

		public override Bitmap getSmallImage() {
			int fs = (int)settings.GetFieldSize();
			Bitmap bitmap = SquareBitmap(fs);
			
			Graphics graphic = Graphics.FromImage(bitmap);
			
			Pen pen = new Pen(Color.White, 2*settings.GetLineWidth());

			SolidBrush brush = new SolidBrush(Color.White);
			
			// The fill is inset by one line width. With field size 40 and line width 2, the disc
			// sits at (2,2) and is 37 wide, and the white outline is 36 wide with a pen 4 wide.
			graphic.FillEllipse(brush, new Rectangle((int)settings.GetLineWidth(), (int)settings.GetLineWidth(), (int)(settings.GetFieldSize() - (3f*settings.GetLineWidth()/2)), (int)(settings.GetFieldSize() - (3f*settings.GetLineWidth()/2))));
			graphic.DrawEllipse(pen, new Rectangle((int)settings.GetLineWidth(), (int)settings.GetLineWidth(), (int)(settings.GetFieldSize() - (2*settings.GetLineWidth())), (int)(settings.GetFieldSize() - (2*settings.GetLineWidth()))));
			pen.Color = Color.Black;
			
			// The field size is multiplied and divided as whole numbers before it becomes a float,
			// so field size 40 gives a font size of 22.
			float fontSize = fs * 55/100;
			System.Drawing.Font font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold);
			// The black ring sits three line widths inside, at (6,6) and 28 wide for the sizes
			// above.
			graphic.DrawEllipse(pen, new Rectangle(3*(int)settings.GetLineWidth(), 3*(int)settings.GetLineWidth(), (int)(settings.GetFieldSize() - (6*settings.GetLineWidth())), (int)(settings.GetFieldSize() - (6*settings.GetLineWidth()))));
			brush.Color = Color.Black;
			SizeF textArea = graphic.MeasureString(text, font);
			// Centers the text, shifted by half a line width across and one and a half down. With
			// a text 20 wide, x = (40+2-20)/2 = 11.
			int x = System.Convert.ToInt32((settings.GetFieldSize() + settings.GetLineWidth() - textArea.Width) / 2);
			int y = System.Convert.ToInt32((settings.GetFieldSize() + 3f * settings.GetLineWidth() -textArea.Height) / 2);
			graphic.DrawString(text, font, brush, new Point(x,y));
			font.Dispose();
			brush.Dispose();
			pen.Dispose();
			graphic.Dispose();
			
			return bitmap;
		}
		
		private static Bitmap SquareBitmap(int singleFieldSize) {
			return new Bitmap(singleFieldSize, singleFieldSize);
		}
		
		
		/// <summary>
		/// With field X=3, effective size 42, left adjustment 10 and line width 2, x = 126+10+1 =
		/// 137.
		/// </summary>
		public override Point getPixelPosition(){
			int x = (int)(this.FeldPosition.X * settings.GetEffFieldSize() + settings.GetLeftAdjustment() +
			               (int)Math.Floor(settings.GetLineWidth() / 2));
			int y = (int)(this.FeldPosition.Y * settings.GetEffFieldSize() + settings.GetTopAdjustment() +
			               (int)Math.Floor(settings.GetLineWidth() / 2));
			return new Point(x, y);
		}
		
		public override void SaveToXmlFile(XmlTextWriter xmlTextWriter) {
			xmlTextWriter.WriteStartElement("remark");
			xmlTextWriter.WriteAttributeString("text", this.Text);
			xmlTextWriter.WriteAttributeString("x", this.FeldPosition.X.ToString());
			xmlTextWriter.WriteAttributeString("y", this.FeldPosition.Y.ToString());
			// The explanation is written as a child element, while the text and coordinates are
			// attributes.
			xmlTextWriter.WriteElementString("description", this.Erklaerung);
			xmlTextWriter.WriteEndElement();
		}  // public override void SaveToXmlFile(XmlTextWriter xmlTextWriter)
		

		public static FO_Remark LoadFromXml(XmlNode remarkData, FantasyGameSettings settings) {
			// Missing coordinates default to 0, which is the top-left field.
			int x = FileFunctions.GetAttributeIntValueFromXml(remarkData, "x", 0);
			int y = FileFunctions.GetAttributeIntValueFromXml(remarkData, "y", 0);
			string text = FileFunctions.GetAttributeValueFromXml(remarkData, "text");
			string description = FileFunctions.GetTextFromXml(remarkData);
			FO_Remark remark = new FO_Remark(text, new Point(x, y), settings);
			// The explanation is set after construction. This does not change the image, because
			// only Text is drawn.
			remark.Erklaerung = description;
			return remark;
		}  // public static FO_Remark LoadFromXml(XmlNode remarkData, FantasyGameSettings settings)
		


	}
}
