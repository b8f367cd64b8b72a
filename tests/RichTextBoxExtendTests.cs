/*
 * Checks that RichTextBoxExtend runs its cut, paste and undo callbacks for matching messages and
 * ignores unset callbacks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TextControl;
using Xunit;

public class RichTextBoxExtendTests
{
    static void Send(RichTextBoxExtend box, params int[] msgs)
    {
        foreach (int msg in msgs)
        {
            Message m = Message.Create(box.Handle, msg, IntPtr.Zero, IntPtr.Zero);
            // Delivers each message straight to the window target, so no message loop is needed.
            box.WindowTarget.OnMessage(ref m);
        }
    }

    [Fact]
    public void RunsTheCallbackOfEachEditMessage()
    {
        var runs = new List<string>();
        var box = new RichTextBoxExtend();
        box.CutAction = () => runs.Add("cut");
        box.PasteAtion = () => runs.Add("paste");
        box.UndoAction = () => runs.Add("undo");
        // 0x0301 has no callback, so four messages give three entries in send order.
        Send(box, 0x0300, 0x0301, 0x0302, 0x0304);
        Assert.Equal(new[] { "cut", "paste", "undo" }, runs);
    }

    [Fact]
    public void SkipsUnsetCallbacks()
    {
        // Passes if no exception is thrown.
        Send(new RichTextBoxExtend(), 0x0302, 0x0300, 0x0304);
    }
}
