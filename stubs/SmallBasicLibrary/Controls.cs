// Stand-in for the Small Basic runtime's buttons, written for the quiz from its callers. Clicks are
// handed, one at a time and in order, to the handler on a thread of their own, so that a handler
// may wait (for a message to be closed, say) while the window goes on answering.
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class Controls
    {
        private static int count;
        private static SmallBasicCallback buttonClicked;
        private static readonly BlockingCollection<string> clicks = new BlockingCollection<string>();

        static Controls()
        {
            new Thread(() =>
            {
                foreach (string name in clicks.GetConsumingEnumerable())
                {
                    LastClickedButton = name;
                    buttonClicked?.Invoke();
                }
            }) { IsBackground = true }.Start();
        }

        // Holds one handler: each += replaces the one before, as an event assignment in Small
        // Basic does.
        public static event SmallBasicCallback ButtonClicked
        {
            add { buttonClicked = value; }
            remove { if (buttonClicked == value) buttonClicked = null; }
        }

        public static Primitive LastClickedButton { get; private set; }

        // Returns the button's name, unique for the whole run: Button1, Button2, ...
        public static Primitive AddButton(Primitive caption, Primitive left, Primitive top)
        {
            string name = "Button" + Interlocked.Increment(ref count);
            GraphicsWindow.Run(() =>
            {
                var button = new Button { Name = name, Text = caption.ToString(), AutoSize = true, Font = GraphicsWindow.CurrentFont, ForeColor = GraphicsWindow.brushColor };
                button.Left = (int)left.Number();
                button.Top = (int)top.Number();
                button.Click += (sender, e) => clicks.Add(name);
                GraphicsWindow.window.Controls.Add(button);
            });
            return name;
        }

        public static Primitive GetButtonCaption(Primitive buttonName)
        {
            string caption = "";
            GraphicsWindow.Run(() => caption = GraphicsWindow.window.Controls[buttonName.ToString()]?.Text ?? "");
            return caption;
        }
    }
}
