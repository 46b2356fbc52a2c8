// Stand-in for the Guna.UI2.WinForms control library (not served here): the controls and members
// that Form1.Designer.cs uses, built on the plain WinForms controls. FillColor is the back colour and
// DefaultText the text; the other colours and the edges are only held.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms.Suite;

namespace Guna.UI2.WinForms.Suite
{
    public class CustomizableEdges
    {
    }

    // The colours and font of one state of a control (idle, hover, focused, selected, disabled).
    public class ControlState
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color InnerColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public Font Font { get; set; }
    }

    public class ShadowDecoration
    {
        public CustomizableEdges CustomizableEdges { get; set; }
    }
}

namespace Guna.UI2.WinForms
{
    // Lets the user drag its borderless form by the mouse, on the form or on a control placed on it.
    public class Guna2BorderlessForm : Component
    {
        Form form;
        Point cursorStart, formStart;

        public Guna2BorderlessForm(IContainer container)
        {
            container.Add(this);
        }

        public double DockIndicatorTransparencyValue { get; set; }
        public bool TransparentWhileDrag { get; set; }

        public Form ContainerControl
        {
            get { return form; }
            set
            {
                form = value;
                Attach(form);
                form.ControlAdded += (s, e) => Attach(e.Control);
            }
        }

        void Attach(Control control)
        {
            control.MouseDown += (s, e) => { cursorStart = Control.MousePosition; formStart = form.Location; };
            control.MouseMove += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    form.Location = new Point(formStart.X + Control.MousePosition.X - cursorStart.X, formStart.Y + Control.MousePosition.Y - cursorStart.Y);
                }
            };
        }
    }

    // Draws its tab buttons itself, each with its text across it in the idle or selected state's
    // colours and font, also when the tabs stand at the left or right side.
    public class Guna2TabControl : TabControl
    {
        public Guna2TabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public ControlState TabButtonHoverState { get; } = new ControlState();
        public ControlState TabButtonIdleState { get; } = new ControlState();
        public ControlState TabButtonSelectedState { get; } = new ControlState();
        public Color TabMenuBackColor { get; set; }

        // Width across the button's text and height; a side strip takes the two the other way round.
        public Size TabButtonSize
        {
            get { return Alignment < TabAlignment.Left ? ItemSize : new Size(ItemSize.Height, ItemSize.Width); }
            set
            {
                SizeMode = TabSizeMode.Fixed;
                ItemSize = Alignment < TabAlignment.Left ? value : new Size(value.Height, value.Width);
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            ControlState state = e.Index == SelectedIndex ? TabButtonSelectedState : TabButtonIdleState;
            using (var fill = new SolidBrush(state.FillColor))
            {
                e.Graphics.FillRectangle(fill, e.Bounds);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, state.Font ?? Font, e.Bounds, state.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }

    // Sizes itself to its text, so the text shows in full.
    public class Guna2HtmlLabel : Label
    {
        public Guna2HtmlLabel()
        {
            AutoSize = true;
        }
    }

    public class Guna2GroupBox : GroupBox
    {
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class Guna2Button : Button
    {
        public CustomizableEdges CustomizableEdges { get; set; }
        public ControlState DisabledState { get; } = new ControlState();
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }

    public class Guna2TextBox : TextBox
    {
        public Color BorderColor { get; set; }
        public CustomizableEdges CustomizableEdges { get; set; }
        public ControlState DisabledState { get; } = new ControlState();
        public ControlState FocusedState { get; } = new ControlState();
        public ControlState HoverState { get; } = new ControlState();
        public string PlaceholderText { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();

        public Color FillColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DefaultText
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
