using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;

namespace SelleLin;
// extends some functions for less writing
//////////////////////////////////////////////
public static class X_tagBtn { // for X_ functions to deal with tags when not available
    public class TagBtn { // for Btn
        public string TextDef { get; set; } = "";   // original text
        public Color BackColorDef { get; set; } = Color.Empty; // original BackColor
        public Color ClickedColor { get; set; } = Color.Empty; // to change backcolor on Click, empty:donot change
        public bool Clicked { get; set; }   // set on Click event
        public bool InProg { get; set; }    // use e.g. while executing a task
    }
    /// <summary>
    /// Lazily attaches a TagBtn to the button's Tag on first use and returns it on later calls. Any
    /// non-null Tag of another type makes the cast throw, so the Tag must be left to these helpers.
    /// </summary>
    public static TagBtn X_getTagBtn(this Button b) {
        if (b.Tag != null) return (TagBtn)b.Tag; // exists already? do not overwrite and return
        b.Tag = new TagBtn();   // create tag
        TagBtn tagB = (TagBtn)b.Tag; // convenience alias
        // The text and colour captured here are what X_Reset restores, so call this before the
        // button is first restyled.
        tagB.TextDef = b.Text;  // initialize default text
        tagB.BackColorDef = b.BackColor;
        tagB.ClickedColor = Color.Empty;   // initialize clicked color (empty: no change)
        tagB.Clicked = false;   // initialize clicked-event flag
        // to allow several assignments
        b.Click -= new EventHandler(btn_Click); // remove old event handler
        b.Click += new EventHandler(btn_Click);

        return tagB; // return the TagBtn instance
    }

    /// <summary>
    /// Returns true when the button was already busy, so the caller can bail out instead of
    /// starting a second run. Returns false after marking it busy.
    /// </summary>
    public static bool X_FuncEnter(this Button b, Color backColor) { // mark button with backcolor while measurement is in progress
        TagBtn tagB = b.X_getTagBtn();
        if (tagB.InProg) return true; // already in progress, do not set it again
        tagB.InProg = true;     // block while measurement (or sequence) is in progress
        b.BackColor = backColor; // visual indicator of busy state
        return false;
    }
    /// <summary>
    /// Only sets the colour. InProg is left unchanged, so the button stays blocked until X_Reset.
    /// </summary>
    public static void X_BackColor(this Button b, Color backColor) { // set backcolor (e.g. to negative on abort)
        b.X_getTagBtn();
        b.BackColor = backColor; // visual indicator of busy state
    }
    public static void X_Reset(this Button b) {
        TagBtn tagB = b.X_getTagBtn();
        b.Text = tagB.TextDef;  // restore original text
        b.BackColor = tagB.BackColorDef;  // restore original back color
        tagB.Clicked = false;   // reset clicked-event flag
        tagB.InProg = false;    // reset busy flag
    }
    /// <summary>
    /// Meant for polling from a timer. With clickReset true each click is reported once; with false
    /// the flag stays set until X_Reset or a resetting call.
    /// </summary>
    public static bool X_Clicked(this Button b, bool clickReset = true) { // get clicked flag (used in timer loop; checks event)
        TagBtn tagB = b.X_getTagBtn();
        bool _clicked = tagB.Clicked;
        if (clickReset) tagB.Clicked = false; // reset at once for next event detection
        return _clicked; // return the event flag
    }

    /// <summary>
    /// Subscribed by X_getTagBtn, so every button that gets a tag reports clicks through Clicked.
    /// </summary>
    private static void btn_Click(object? sender, EventArgs e) { // default method for button click event
        if (sender == null) return; // nothing to do
        Button b = (Button)sender;
        TagBtn tagB = b.X_getTagBtn();
        // Color.Empty means no click colour was chosen, and the back colour is then left as it is.
        if (tagB.ClickedColor != Color.Empty) b.BackColor = tagB.ClickedColor; // optional visual feedback
        tagB.Clicked = true;  // set clicked-event flag (asynchronous event processing)
    }

    // general function to change any controls text
    public static void X_TextFast(this Control ctrl, string text) { // access only if different, to get performance up
        if (ctrl.Text == text) return;   // only if different, time control
        ctrl.Text = text;
    }
    // convert double to fixed length string
    public static string X_toStr(this double d, int len = 8) {
        return Util.dblToFixedLen(d, len);
    }
}

public static class X_tagChk { // for X_ functions to deal with tags when not available
    public class TagChk {
        public string TextOff { get; set; } = "";
        public Color ColorOff { get; set; } = Color.Empty;
        public string TextOn { get; set; } = "";
        public Color ColorOn { get; set; } = Color.Empty;
        /// <summary>
        /// Starts true so the first X_getValChanged call after creation reports a change and the
        /// initial state gets read.
        /// </summary>
        public bool ValChanged { get; set; } = true;
    }
    /// <summary>
    /// The manual chk_Click call applies the on/off colour even when Checked already equals chk,
    /// because CheckedChanged does not fire then. It also leaves ValChanged set.
    /// </summary>
    public static void X_Reset(this CheckBox c, bool chk = false) {
        c.Appearance = Appearance.Button;      // default appearance
        X_getTagChk(c);                   // ensure tag is created
        c.Checked = chk;                  // set checked state
        chk_Click(c, EventArgs.Empty);    // manually trigger visual initialization
    }

    /// <summary>
    /// TextOn and ColorOn/ColorOff have defaults, but only ColorOn and ColorOff are used by the
    /// handler. Text is never switched here.
    /// </summary>
    private static TagChk X_getTagChk(this CheckBox c) {
        if (c.Tag != null) return (TagChk)c.Tag; // exists already? do not overwrite and return
        c.Tag = new TagChk();   // create tag
        TagChk tag = (TagChk)c.Tag; // convenience alias
        tag.TextOff = c.Text;     // initialize default text
        tag.ColorOff = Util.Colors.Red; // default OFF color
        tag.ColorOn  = Util.Colors.Green; // default ON color
        // to allow several assignments
        c.CheckedChanged -= new EventHandler(chk_Click); // remove old event handler
        // Hooked to CheckedChanged rather than Click, so setting Checked in code also recolours
        // the box and raises ValChanged.
        c.CheckedChanged += new EventHandler(chk_Click);  // assign click event
        return tag; // return the TagChk instance
    }

    // get checked value changed
    // only if checked since last call
    // false: no change since last call
    // true: checked changed
    // clear: if true, reset the flag
    public static bool X_getValChanged(this CheckBox c, bool clear = true) {
        TagChk tag = c.X_getTagChk(); // get tag
        if (!tag.ValChanged) return false; // no change by user event
        if(clear) tag.ValChanged = false; // reset flag
        return true; // value changed
    }

    private static void chk_Click(object? sender, EventArgs e) { // for CheckBox visual indication
        if (sender == null) return; // guard: sender can be null
        CheckBox c = (CheckBox)sender; // sender is the same object
        TagChk tag = c.X_getTagChk(); // get tag
        if (c.Checked) c.BackColor = tag.ColorOn;
        else c.BackColor = tag.ColorOff;
        tag.ValChanged = true; // value changed
    }
}
public static class X_tagCmb { // for X_ functions to deal with tags when not available
    public class TagCmb { // for Cmb
        public string TextDef { get; set; } = ""; // Text
        public Color BackColorDef { get; set; } = Color.Empty;
        /// <summary>
        /// The default TextBox here is never parented. X_enabled(true) removing it before any
        /// disable is a no-op on the parent's collection.
        /// </summary>
        public TextBox TxtCover { get; set; } = new TextBox(); // TextBox to overlay if DropDownStyle==DropDownList (ComboBox does not have ReadOnly)
        /// <summary>
        /// Starts true so the first poll reads the initial selection.
        /// </summary>
        public bool Changed { get; set; } = true;
    }
    public static TagCmb X_getTagCmb(this ComboBox c) {
        if (c.Tag is not null) return (TagCmb)c.Tag; // exists already? do not overwrite and return
        c.Tag = new TagCmb(); // create tag
        TagCmb tag = (TagCmb)c.Tag; // convenience alias
        tag.TextDef = c.Text; // initialize default text
        tag.BackColorDef = c.BackColor;

        // to allow several assignments
        c.Click -= new EventHandler(cmb_Click);
        c.Click += new EventHandler(cmb_Click);
        c.SelectedIndexChanged -= new EventHandler(cmb_Change);
        c.SelectedIndexChanged += new EventHandler(cmb_Change);
        return tag; // return TagCmb
    }
    /// <summary>
    /// Restores the captured text and colour, and removes any read-only overlay.
    /// </summary>
    public static void X_Reset(this ComboBox c) {
        TagCmb tag = c.X_getTagCmb(); // get tag
        c.Text = tag.TextDef;
        c.BackColor = tag.BackColorDef;
        X_enabled(c, true); // enable ComboBox
    }
    /// <summary>
    /// Disabling lays a read-only TextBox copy over the ComboBox, because a DropDownList style has
    /// no ReadOnly. The overlay shows the text as it is at this moment.
    /// </summary>
    public static void X_enabled(this ComboBox c, bool enabled) { // similar to btn.Enabled
        TagCmb tag = c.X_getTagCmb(); // get tag
        if (!enabled) { // not enabled: overlay TextBox
            // Each disable builds a new overlay; the previous one is disposed (and so taken off
            // the parent), so two disables in a row leave one overlay.
            tag.TxtCover.Dispose();
            tag.TxtCover = new TextBox { // create overlay
                Multiline = true,
                Size = new Size(c.Width, c.Height),
                Location = new Point(c.Location.X, c.Location.Y),
                Text = c.Text,
                ReadOnly = true,
                BackColor = c.BackColor,
                BorderStyle = BorderStyle.FixedSingle
            };
            c.Parent?.Controls.Add(tag.TxtCover); // add overlay to parent
            tag.TxtCover.BringToFront(); // bring to front
            c.DroppedDown = false; // hide dropdown if open
        }
        else {
            // The overlay is detached and disposed, so each disable/enable cycle frees its window.
            c.Parent?.Controls.Remove(tag.TxtCover); // remove overlay, cmb functional again
            tag.TxtCover.Dispose();
        }
    }
    private static void cmb_Click(object? sender, EventArgs e) { // default method for combobox click event
        if (sender == null) return; // nothing to do
        ComboBox c = (ComboBox)sender; // convenience alias
        // Opens the list on any click on the control, not only on the arrow.
        c.DroppedDown = true; // force dropdown open
    }
    private static void cmb_Change(object? sender, EventArgs e) {
        if (sender == null) return; // nothing to do
        ComboBox c = (ComboBox)sender; // convenience alias
        TagCmb tag = c.X_getTagCmb(); // get tag
        tag.Changed = true; // mark as changed
    }
    //
    // get changed flag 
    // reset: auto reset 
    // when not DropDown
    public static bool X_Changed(this ComboBox cmb, bool reset = true) {
        TagCmb tag = cmb.X_getTagCmb();
        bool changed = tag.Changed && !cmb.DroppedDown; // get changed flag
        if (changed && reset)
            tag.Changed = false; // reset flag
        return changed; // return changed flag
    }
    // convert selections to double array
    public static double[] X_ToDblA(this ComboBox cmb) {
        double[] ret = new double[cmb.Items.Count]; // create array
        // convert each item
        for (int i = 0; i < cmb?.Items.Count; i++) {
            // Parsing uses the current culture, so the decimal separator depends on system
            // settings.
            if (double.TryParse(cmb?.Items[i]?.ToString(), out double val))
                ret[i] = val;
            else
                ret[i] = double.NaN; // not a number
        }
        return ret; // return array
    }
    // select an item by value
    // return cmb.SelectedIndex
    public static int X_DblToIndex(this ComboBox cmb, double val, Util.ROUNDING rnd = Util.ROUNDING.exact ) {
        if(cmb.Items.Count == 0) return -1; // no items available
        cmb.SelectedIndex = Util.SelectClosestIndex(cmb.X_ToDblA(), val, rnd); // select closest index
        return cmb.SelectedIndex; // return selected index
    }
    // convert cmb.SelectedItem to double
    // return double.Nan if selection is invalid
    public static double X_ToDouble(this ComboBox cmb) {
       if(cmb.SelectedIndex < 0) return double.NaN;
        if(!double.TryParse(cmb.SelectedItem?.ToString(), out double v)) v = double.NaN; // try parse selected item, else NaN
        return v;
    }
    // select the item matching the connection (e.g. COM ports), none if null
    public static void X_comConnectToCmb(this ComboBox cmb, clsComConnect? cc) {
        if (cc == null) { cmb.SelectedIndex = -1; return; }
        cmb.SelectedIndex = cmb.FindStringExact(cc.ToString());
    }
}
// for X_ functions to deal with tags when not available
// for TextBoxes
public static class X_tagTxt {
    public class TagTxt {
        public string TextDef { get; set; } = ""; // for Txt
        public Color BackColorDef { get; set; } = Color.Empty;
        public bool bVal { get; set; } // general flag
    }
    public static void X_Reset(this TextBox c) {
        var tag = c.X_getTagTxt(); // get tag
        c.BackColor = tag.BackColorDef; // reset backcolor
    }
    // set/get general bool value for this textbox
    public static void X_setBval(this TextBox c, bool b) {
        c.X_getTagTxt().bVal = b; // set flag
    }
    public static bool X_getBval(this TextBox c) {
        return c.X_getTagTxt().bVal; // get flag
    }
    /// <summary>
    /// Unlike the button and label variants, no event handler is attached; the tag only stores
    /// defaults and a flag.
    /// </summary>
    private static TagTxt X_getTagTxt(this TextBox c) {
        if (c.Tag != null) return (TagTxt)c.Tag; // exists already? do not overwrite and return
        c.Tag = new TagTxt(); // create tag
        TagTxt tag = (TagTxt)c.Tag; // convenience alias
        tag.TextDef = c.Text;     // initialize default text
        tag.BackColorDef = c.BackColor;
        tag.bVal = false;
        return tag; // return the TagTxt instance
    }
    // get number from TextBox
    // error handler with MessageBox if warning is set
    public static double X_toDbl(this TextBox c, string warning = "",
     double def = double.NaN, double min = double.MinValue, double max = double.MaxValue) {
        bool ok = Util.strToDbl(out double val, c.Text, def, min, max); // get double, return def if invalid
        if(!ok && warning != "") MessageBox.Show(warning); // show warning if invalid
        return val;
    }
    // get number From textbox
    // error handler with MessageBox if warning is set
    public static int X_toInt(this TextBox c, string warning = "", int def = 0, int min = int.MinValue, int max = int.MaxValue) {
        bool ok = Util.strToInt(out int val, c.Text, def, min, max); // get int, return def if invalid
        if (!ok && warning != "") MessageBox.Show(warning); // show warning if invalid
        return val;
    }
}
// for X_ functions to deal with tags when not available
// these work for Label controls
public static class X_tagLbl {
    public class TagLbl {
        public string TextDef { get; set; } = ""; // Text
        public Color BackColorDef { get; set; } = Color.Empty;
        public bool bVal { get; set; }
        public bool BtnAvail { get; set; } // if true, give user a reset button on click
        public bool BtnClicked { get; set; }
    }
    //
    // default event handler for lbl click event
    // provides an asynchronous method to reset the lbl
    // can spin on lbl.X_getLblBtnClicked() flag
    //
    private static async void lbl_Click(object? sender, EventArgs e) {
        if (sender == null) return; // nothing to do
        // The check and its name are handled by Apx. The state is cleared at the end of this
        // handler, including after a 2 s wait.
        if (Apx.funcState("lbl_Click")) return; // not during prog exec
        var lbl = (Label)sender; // convenience alias
        var tag = lbl.X_getTagLbl(); // get tag
        // Returns before the function state is set off again, so whatever Apx.funcState recorded
        // stays as it was for labels without a reset button.
        if (!tag.BtnAvail) return; // no reset button available
        //
        Button btn = new Button {
            Text = "Reset",
            Size = lbl.Size,
            Location = lbl.Location,
            Visible = true
        };
        //
        // lbl could be inside TableLayoutPanel
        // add directly (lbl controls are not held by Apx.pages)
        if (lbl.Parent is TableLayoutPanel tpl) {
            int row = tpl.GetRow(lbl);
            int col = tpl.GetColumn(lbl);
            lbl.Hide();
            tpl.Controls.Add(btn, col, row);
        }
        // not inside TableLayoutPanel, might be by mistake, use parent
        else btn.Parent = lbl.Parent;
        btn.BringToFront();
        //
        tag.BtnClicked = false;
        // The new button gets its tag, and with it btn_Click, on the first X_getTagBtn call, which
        // happens in lblBtn_Click or after the delay. Either path ends up with Clicked true on a
        // click.
        btn.Click += new EventHandler(lblBtn_Click);
        //
        await Task.Delay(2000);  // wait for click on btn
        if (btn.X_getTagBtn().Clicked)
            lbl.X_getTagLbl().BtnClicked = true; // set flag if btn was clicked
        //
        // restore lbl
        btn.Dispose();
        lbl.Show();
        Apx.setFuncState(Apx.E_FuncState.off, "lbl_Click");
    }
    //
    // this handler sets the clicked flag of btn
    // this will abort the search for lbl.X_getLblBtnClicked()
    //
    private static void lblBtn_Click(object? sender, EventArgs e) {
        if (sender == null) return;
        var btn = (Button)sender;
        //
        btn.X_getTagBtn().Clicked = true;
        btn.BackColor = Util.Colors.Green;
    }
    //
    // restore BackColor
    // return tag for further setting
    public static TagLbl X_Reset(this Label c) {
        var tag = c.X_getTagLbl(); // get tag
        c.BackColor = tag.BackColorDef; // reset backcolor
        return tag; // return the TagLbl instance
    }
    //
    // get state variable BtnClicked of Label
    // 
    // set to false for next look up of btn
    // reset: if true, reset the flag
    // 
    // true: reset was clicked 
    // false: default
    public static bool X_getLblBtnClicked(this Label c, bool reset = true) {
        TagLbl tag = c.X_getTagLbl();
        bool b = tag.BtnClicked;
        if (reset) tag.BtnClicked = false; // reset flag
        return b;
    }
    public static TagLbl X_getTagLbl(this Label c) {
        if (c.Tag != null) return (TagLbl)c.Tag; // exists already? do not overwrite and return
        c.Tag = new TagLbl(); // create tag
        TagLbl tag = (TagLbl)c.Tag; // convenience alias
        tag.TextDef = c.Text; // initialize default text
        tag.BackColorDef = c.BackColor;
        tag.bVal = false;
        //
        c.Click -= new EventHandler(lbl_Click);
        c.Click += new EventHandler(lbl_Click);
        return tag; // return TagLbl
    }
}
public static class X_util {
    // copy the items from another ComboBox
    // clear before copying
    public static void X_copyItems(this ComboBox c, ComboBox cmb) {
        c.Items.Clear();
        foreach (var item in cmb.Items) {
            c.Items.Add(item);
        }
    }
    // convert byte HEX to integer
    public static int X_HexToInt(this byte b) {
        if (b >= '0' && b <= '9') return b - '0';
        if (b >= 'a' && b <= 'f') return (b - 'a' + 10);
        if (b >= 'A' && b <= 'F') return (b - 'A' + 10);
        return 0;
    }
    //
    // ConcurrentQueue methods
    //
    // clear queue completely 
    // maxSize to protect endless loop with queue monitor
    public static void X_Clear<T>(this ConcurrentQueue<T> queue, int maxSize = 0) {
        while (queue.TryDequeue(out _)) {
            if (queue.Count <= maxSize) break;   // to force monitor out of endless loop
        }
    }
    // TryDequeue with timeout
    // timeout is in ms
    public static async Task<Packet> X_dqTimed(this ConcurrentQueue<Packet> queue, int timeout = 1000) {
        while (timeout > 0) {
            if (queue.TryDequeue(out Packet? p))
                return p;
            await Task.Delay(10); // wait a bit
            timeout -= 10;
        }
        return new Packet("", null, -1); // return value for timeout
    }
    public static async Task<string> X_dqTimed(this ConcurrentQueue<string> queue, int timeout = 1000) {
        while (timeout > 0) {
            if (queue.TryDequeue(out string? str))
                return str; // return string if dequeued
            await Task.Delay(10); // wait a bit
            timeout -= 10;
        }
        // An empty string stands for a timeout, so callers cannot tell it from an empty response.
        return string.Empty; // return empty string on timeout
    }
    // returns true if first element is type T
    public static bool X_peakT(this ConcurrentQueue<Packet> queue) {
        if(queue.Count == 0) return false; // empty queue
        if(queue.TryPeek(out Packet? p) && p.Str.StartsWith("T ")) return true;
        return false;
    }
    public static bool X_peakT(this ConcurrentQueue<string> queue) {
        if(queue.Count == 0) return false; // empty queue
        if (queue.TryPeek(out string? p) && p.StartsWith("T ")) return true;
        return false;
    }
    //
    // update text of Textbox for DisplayLoop (if not focused)
    //
    // use a clsConfigValint to get limits for input validation
    // returns:
    //   false if textbox is focused
    //   true if textbox was updated
    //
    // valint is updated to the limited value
    public static bool X_DisplayLoop_toInt(this TextBox txt, clsConfigValint val) {
        if (txt.Focused) return false; // do not update if textbox is focused (user is editing)
        string s = txt.Text;
        Util.strToInt(out int iw, s, val.ValW, val.Min, val.Max); // convert and limit
        val.ValW = iw; // update value
        txt.Text = iw.ToString(); // update textbox
        return true; // textbox was updated
    }
    /// <summary>
    /// Returns defaultValue for a null list or an out-of-range index instead of throwing.
    /// </summary>
    public static string X_SafeGet(this List<string>? lst, int index, string defaultValue = "") {
        if (lst != null && index >= 0 && index < lst.Count)
            return lst[index];
        return defaultValue;
    }
}
