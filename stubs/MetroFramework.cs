// Stand-in for the MetroFramework UI library, which no package registry serves here.
// Each control is a thin subclass of the matching Windows Forms control and holds only the
// members that the program's designer code sets; the Metro look itself is not rebuilt.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroLabelSize { Small, Medium, Tall }

    public enum MetroLabelWeight { Light, Regular, Bold }

    public enum MetroColorStyle { Default, Blue }

    public enum MetroThemeStyle { Default, Light, Dark }

    public enum MetroTextBoxSize { Small, Medium, Tall }
}

namespace MetroFramework.Forms
{
    /// <summary>
    /// An empty Form subclass in this stub, so forms built on it get the ordinary window frame;
    /// MetroFramework's MetroForm draws its own borderless frame and title.
    /// </summary>
    public class MetroForm : Form
    {
    }
}

namespace MetroFramework.Controls
{
    public class MetroLabel : Label
    {
        private MetroLabelSize fontSize = MetroLabelSize.Medium;
        private MetroLabelWeight fontWeight = MetroLabelWeight.Light;

        public MetroLabelSize FontSize
        {
            get { return fontSize; }
            set { fontSize = value; UpdateFont(); }
        }

        public MetroLabelWeight FontWeight
        {
            get { return fontWeight; }
            set { fontWeight = value; UpdateFont(); }
        }

        public bool UseCustomForeColor { get; set; }

        private void UpdateFont()
        {
            float size = fontSize == MetroLabelSize.Tall ? 12F : fontSize == MetroLabelSize.Small ? 8F : Control.DefaultFont.Size;
            Font = new Font(Control.DefaultFont.FontFamily, size, fontWeight == MetroLabelWeight.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }

    public class MetroButton : Button
    {
        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }
    }

    // A Label rather than a LinkLabel: Mono's LinkLabel cuts off right-aligned text.
    public class MetroLink : Label
    {
        public MetroLink()
        {
            ForeColor = Color.Blue;
        }

        public bool UseSelectable { get; set; }
    }

    public class MetroTextBox : TextBox
    {
        public MetroTextBox()
        {
            CustomButton = new MetroTextButton();
        }

        public MetroTextButton CustomButton { get; private set; }

        public MetroTextBoxSize FontSize { get; set; }

        public bool UseSelectable { get; set; }

        public bool UseCustomBackColor { get; set; }

        /// <summary>
        /// Only stored in this stub; MetroFramework's MetroTextBox draws this text as a hint while
        /// the box is empty.
        /// </summary>
        public string PromptText { get; set; }

        public string WaterMark { get; set; }

        public Color WaterMarkColor { get; set; }

        public Font WaterMarkFont { get; set; }

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; }

            public MetroThemeStyle Theme { get; set; }

            public bool UseSelectable { get; set; }
        }
    }

    public class MetroProgressBar : ProgressBar
    {
    }

    public class MetroGrid : DataGridView
    {
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    public class MetroTabControl : TabControl
    {
        public bool UseSelectable { get; set; }
    }

    public class MetroTabPage : TabPage
    {
        public bool HorizontalScrollbarBarColor { get; set; }

        public bool HorizontalScrollbarHighlightOnWheel { get; set; }

        public int HorizontalScrollbarSize { get; set; }

        public bool VerticalScrollbarBarColor { get; set; }

        public bool VerticalScrollbarHighlightOnWheel { get; set; }

        public int VerticalScrollbarSize { get; set; }
    }
}
