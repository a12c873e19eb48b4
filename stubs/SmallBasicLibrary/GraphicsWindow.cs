// Stand-in for the Small Basic runtime's graphics window, written for the quiz from its callers: a
// Windows Forms window that opens on first use and runs on its own thread. What is drawn is kept
// in a list and painted in the order it was drawn; Clear empties the list and removes the buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public static class GraphicsWindow
    {
        internal sealed class Drawing
        {
            internal Image Image;
            internal string Text;
            internal Font Font;
            internal Color Color;
            internal float X, Y;
        }

        private sealed class Canvas : Form
        {
            internal Canvas()
            {
                DoubleBuffered = true;
                Text = Path.GetFileNameWithoutExtension(AppDomain.CurrentDomain.FriendlyName);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                foreach (var drawing in drawings)
                {
                    if (drawing.Image != null)
                    {
                        e.Graphics.DrawImage(drawing.Image, drawing.X, drawing.Y, drawing.Image.Width, drawing.Image.Height);
                    }
                    else
                    {
                        using (var brush = new SolidBrush(drawing.Color))
                        {
                            e.Graphics.DrawString(drawing.Text, drawing.Font, brush, drawing.X, drawing.Y);
                        }
                    }
                }
            }
        }

        internal static Form window;
        internal static Thread thread;
        internal static readonly List<Drawing> drawings = new List<Drawing>();
        internal static Color brushColor = Color.Black;
        private static float fontSize = 12;

        internal static Font CurrentFont => new Font(FontFamily.GenericSansSerif, fontSize, GraphicsUnit.Pixel);

        // Runs the action on the window's thread, opening the window first when it is not open.
        internal static void Run(Action action)
        {
            lock (drawings)
            {
                if (window == null)
                {
                    var ready = new ManualResetEvent(false);
                    thread = new Thread(() =>
                    {
                        var canvas = new Canvas();
                        canvas.Handle.ToString();
                        window = canvas;
                        ready.Set();
                        Application.Run(canvas);
                        // Closing the window ends the program.
                        Environment.Exit(0);
                    });
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.WaitOne();
                }
            }
            window.Invoke(action);
        }

        // The size of the drawing area.
        public static Primitive Width
        {
            set { Run(() => window.ClientSize = new Size((int)value.Number(), window.ClientSize.Height)); }
        }

        public static Primitive Height
        {
            set { Run(() => window.ClientSize = new Size(window.ClientSize.Width, (int)value.Number())); }
        }

        public static Primitive CanResize
        {
            set
            {
                Run(() =>
                {
                    var size = window.ClientSize;
                    window.FormBorderStyle = Primitive.ConvertToBoolean(value) ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle;
                    window.MaximizeBox = Primitive.ConvertToBoolean(value);
                    window.ClientSize = size;
                });
            }
        }

        public static Primitive BackgroundColor
        {
            set { Run(() => window.BackColor = ColorTranslator.FromHtml(value.ToString())); }
        }

        // Used by DrawText and by the buttons that are added after it is set.
        public static Primitive BrushColor
        {
            set { brushColor = ColorTranslator.FromHtml(value.ToString()); }
        }

        // Used by DrawText and by the buttons that are added after it is set.
        public static Primitive FontSize
        {
            set { fontSize = (float)value.Number(); }
        }

        public static Primitive GetColorFromRGB(Primitive red, Primitive green, Primitive blue)
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}", (int)red.Number(), (int)green.Number(), (int)blue.Number());
        }

        // Draws the picture at its own size; a file that is not there draws nothing.
        public static void DrawImage(Primitive imageName, Primitive x, Primitive y)
        {
            string path = Program.LocalPath(imageName);
            if (File.Exists(path))
            {
                Add(new Drawing { Image = Image.FromFile(path), X = (float)x.Number(), Y = (float)y.Number() });
            }
        }

        public static void DrawText(Primitive x, Primitive y, Primitive text)
        {
            Add(new Drawing { Text = text.ToString(), Font = CurrentFont, Color = brushColor, X = (float)x.Number(), Y = (float)y.Number() });
        }

        private static void Add(Drawing drawing)
        {
            Run(() =>
            {
                drawings.Add(drawing);
                window.Invalidate();
            });
        }

        public static void Clear()
        {
            Run(() =>
            {
                drawings.ForEach(drawing => drawing.Image?.Dispose());
                drawings.Clear();
                while (window.Controls.Count > 0)
                {
                    window.Controls[0].Dispose();
                }
                window.Invalidate();
            });
        }

        // Shows the text in a dialog and returns once the player has closed it.
        public static void ShowMessage(Primitive text, Primitive title)
        {
            Run(() =>
            {
                using (var message = new Form { Text = title.ToString(), ClientSize = new Size(360, 140), StartPosition = FormStartPosition.CenterParent })
                {
                    var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                    message.Controls.Add(new Label { Text = text.ToString(), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
                    message.Controls.Add(ok);
                    message.AcceptButton = ok;
                    message.ShowDialog(window);
                }
            });
        }
    }
}
