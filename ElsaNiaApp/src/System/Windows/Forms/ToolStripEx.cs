namespace System.Windows.Forms {
    public class ToolStripEx : ToolStrip {
        public bool ClickThrough { get; set; }

         /// <summary>
         /// The base handling runs first. If it would activate the window and swallow the click,
         /// the result becomes a plain activate, so the first click still reaches the item.
         /// </summary>
         protected override void WndProc(ref System.Windows.Forms.Message m) {
            base.WndProc(ref m);
            if (ClickThrough && m.Msg == (int)NativeConstants.WM_MOUSEACTIVATE && m.Result == (IntPtr)(NativeConstants.MA_ACTIVATEANDEAT)) {
              // If your form was the FirstResponder and you send the user to
              // another form which wants to be ClickThrough upon app activation
              // then you get the problem of your form eating the mouse-click-
              // that something on the other form is supposed to get, usually
              // a button press when the form is shown.
              m.Result = (IntPtr)(NativeConstants.MA_ACTIVATE);
            }
        }
    }
}
