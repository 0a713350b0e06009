/*
 * Plays the user through reflection. Answer polls open forms on a WinForms timer while the call
 * runs, reads each message box's text and closes the box with the given answer. Field and Call
 * reach members by name, and DarkPixels counts the dark pixels of a printed page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

namespace DoctorsAdvice.Tests
{
    /// <summary>Plays the user: answers message boxes, reads private controls, looks at printed pages.</summary>
    internal static class Ui
    {
        /// <summary>Runs the call, answering each message box it shows; returns the messages, joined by "|".</summary>
        public static string Answer(DialogResult answer, Action call)
        {
            string shown = "";
            // A WinForms timer ticks on the calling thread only while a message loop runs, such as
            // the modal loop of a message box, so the ticks can reach boxes the call is waiting
            // on.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // The forms are copied first because closing one changes Application.OpenForms
                // during the loop.
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    // If the box type has no msgbox_text field, GetField returns null and the next
                    // call throws.
                    if (form.GetType().Name != "MessageBoxForm") continue;
                    shown += (shown == "" ? "" : "|") + form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    // Setting DialogResult closes the modal box, so the call resumes as if the
                    // user clicked.
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                call();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        public static T Field<T>(object owner, string name)
        {
            // Finds only fields declared on the runtime type itself, not private fields of its
            // base classes.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] arguments)
        {
            // Finds public methods only; an overloaded name throws, and errors from the method
            // come back wrapped in a TargetInvocationException.
            owner.GetType().GetMethod(method).Invoke(owner, arguments);
        }

        /// <summary>Dark pixels inside and outside the rectangle.</summary>
        public static int[] DarkPixels(Bitmap page, Rectangle inside)
        {
            int[] counts = new int[2];
            // With 32 bits per pixel each pixel is one int and rows have no padding, so pixel i
            // sits at column i % width and row i / width.
            BitmapData data = page.LockBits(new Rectangle(Point.Empty, page.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            int[] pixels = new int[data.Width * data.Height];
            System.Runtime.InteropServices.Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            page.UnlockBits(data);
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                // A pixel is dark when R + G + B is below 384; for example, gray (100,100,100)
                // sums to 300 and counts, while (200,200,200) does not.
                if (c.R + c.G + c.B < 3 * 128) counts[inside.Contains(i % data.Width, i / data.Width) ? 0 : 1]++;
            }
            return counts;
        }
    }
}
