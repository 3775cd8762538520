namespace LORRATEC
{
    public class ProgressForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public int Value = 0, MaxValue;

        private System.Windows.Forms.ProgressBar pbLoadAdventure;

        public ProgressForm()
        {
            InitializeComponent();
        }

        public ProgressForm(string title, int value)
        {
            InitializeComponent();
            this.Text = title;
            StartProgress(value);
        }

        public void StartProgress(int MaxValue)
        {
            // A counting bar shows its value; the marquee style of the designer ignores it.
            pbLoadAdventure.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            pbLoadAdventure.Maximum = pbLoadAdventure.Width;
            this.MaxValue = MaxValue;
        }

        public void IncreaseItemCount(int count)
        {
            this.MaxValue += count;
        }

        public void StepProgress()
        {
            Value++;
            pbLoadAdventure.Value = (int)((float)Value / MaxValue * pbLoadAdventure.Width);
            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbLoadAdventure = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // pbLoadAdventure
            // 
            this.pbLoadAdventure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLoadAdventure.Location = new System.Drawing.Point(0, 0);
            this.pbLoadAdventure.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pbLoadAdventure.Name = "pbLoadAdventure";
            this.pbLoadAdventure.Size = new System.Drawing.Size(800, 54);
            this.pbLoadAdventure.Step = 1;
            this.pbLoadAdventure.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbLoadAdventure.TabIndex = 1;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 54);
            this.ControlBox = false;
            this.Controls.Add(this.pbLoadAdventure);
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Abenteuer wird geladen ...";
            this.ResumeLayout(false);

        }
    }
}
