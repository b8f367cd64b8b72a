/*
 * Lets other code react to paste, cut and undo in a rich text box. Each window message is first
 * handled by the base control, then the matching callback is invoked if one is assigned.
 */
using System;
using System.Windows.Forms;


namespace TextControl
{
    public class RichTextBoxExtend : RichTextBox
    {
        private const int WM_PASTE = 0x0302;
        private const int WM_CUT = 0x0300;
        private const int WM_UNDO = 0x0304;
        public delegate void Action();
        public Action PasteAtion;
        public Action CutAction;
        public Action UndoAction;

        protected override void WndProc(ref Message m)
        {
            // Base handling runs first, so callbacks see the text after the edit.
            base.WndProc(ref m);

            switch (m.Msg)
            {
                case WM_PASTE:
                    // Unassigned callbacks are skipped, and other messages get only base handling.
                    if(PasteAtion!=null)
                    PasteAtion();
                    break;
                case WM_CUT:
                    if (CutAction != null)
                        CutAction();
                    break;
                case WM_UNDO:
                    if (UndoAction != null)
                        UndoAction();
                    break;
                default:
                    break;
            }
        }
    }
}
