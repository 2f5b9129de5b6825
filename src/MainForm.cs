using System;
using System.Windows.Forms;

namespace Presidents
{
    /// <summary>
    /// Main window. Shows the President at the number chosen in the presidency order.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Starts the program with the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }

        public MainForm()
        {
            Text = "Presidents";
            OrderBox.SetBounds(12, 12, 80, 20);
            OrderBox.Minimum = 1;
            OrderBox.ValueChanged += OrderChanged;
            NameLabel.SetBounds(100, 14, 180, 20);
            Controls.Add(OrderBox);
            Controls.Add(NameLabel);
            OrderChanged(null, null);
        }

        public NumericUpDown OrderBox = new NumericUpDown();
        public Label NameLabel = new Label();

        /// <summary>
        /// Shows the chosen President's name, or nothing where no President has that number.
        /// </summary>
        void OrderChanged(object sender, EventArgs e)
        {
            President president = AllPresidents.GetPresident((int)OrderBox.Value);
            NameLabel.Text = president == null ? "" : president.FirstName + " " + president.LastName;
        }
    }
}
