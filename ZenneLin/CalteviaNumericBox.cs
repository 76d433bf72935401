/*
 * A TextBox that filters keyboard and paste input at the window-message level. WndProc inspects
 * each WM_CHAR message, which carries one typed character, and each WM_PASTE message; a rejected
 * one returns before base.WndProc, so the underlying edit control never sees it. Digits, Backspace
 * and Enter always pass, while '.', '-' and hex letters depend on the Allow properties. After a
 * typed character is accepted, the new text is compared with MaxValue and replaced by it when
 * larger.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenneLin
{
    public class CalteviaNumericBox : TextBox
    {
        /// <summary>
        /// Standard Win32 message codes: WM_CHAR carries one translated character in WParam, and
        /// WM_PASTE asks the control to insert clipboard text.
        /// </summary>
        private const int WM_CHAR = 0x0102;
        private const int WM_PASTE = 0x0302;

        #region [プロパティ]
        /// <summary>
        /// DefaultValueAttribute only tells the designer which value needs no serialization; all
        /// three flags start false anyway as bool auto-properties.
        /// </summary>
        [DefaultValueAttribute(false)]
        public bool AllowMinus { set; get; }

        [DefaultValueAttribute(false)]
        public bool AllowDot { set; get; }

        [DefaultValueAttribute(false)]
        public bool AllowHex { set; get; }

        /// <summary>
        /// The designer default is "", but the property itself starts as null, which is why the
        /// maximum check tests for both.
        /// </summary>
        [DefaultValue("")]
        public string MaxValue { set; get; }
        #endregion

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_CHAR:
                    int i = m.WParam.ToInt32();
                    switch (i)
                    {
                        case (int)Keys.Back:
                        // Keys.Back and Keys.Return have the same numeric values as the backspace
                        // and carriage-return character codes, so they pass here as characters.
                        // Any other control character falls to default and is dropped.
                        case (int)Keys.Return:
                        // 数字0-9
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            break;
                        // .（ドット）
                        case '.':
                            if (!AllowDot)
                            {
                                return;
                            }
                            // The check scans the whole Text, including any selected part the
                            // keystroke would replace, so a second dot is refused even where it
                            // would overwrite the first one.
                            if (this.Text.IndexOf(".") > -1)
                            {
                                return;
                            }
                            break;
                        // - （マイナス）
                        case '-':
                            if (!AllowMinus)
                            {
                                return;
                            }
                            // Only one minus sign is allowed, but its position is not checked, so
                            // "12-" can be typed.
                            if (this.Text.IndexOf("-") > -1)
                            {
                                return;
                            }
                            break;
                        // A-F&a-f
                        default:
                            // Any other character is dropped unless AllowHex is set and it is a-f or A-F.
                            if (!AllowHex)
                            {
                                return;
                            }
                            // Either range passes: 'c' or 'C' is accepted, 'g' is dropped.
                            if ((i < 'a') | (i > 'f'))
                            {
                                if ((i < 'A') | (i > 'F'))
                                {
                                    return;
                                }
                            }
                            break;
                    }
                    break;

                case WM_PASTE:
                    // Convert.ToString turns a null result from GetData, as when the clipboard
                    // holds no text, into an empty string, so such content skips the loop.
                    string txt = System.Convert.ToString(Clipboard.GetDataObject().GetData(DataFormats.Text));
                    string ret = string.Empty;

                    if (0 < txt.Length)
                    {
                        // If every character passes, the loop ends and the message goes on to
                        // base.WndProc, which pastes the full clipboard text; ret is used only
                        // when a character is rejected.
                        foreach (char c in txt)
                        {
                            switch (System.Convert.ToInt32(c))
                            {
                                // 数字0-9
                                case '0':
                                case '1':
                                case '2':
                                case '3':
                                case '4':
                                case '5':
                                case '6':
                                case '7':
                                case '8':
                                case '9': ret += c; break;
                                // .（ドット）
                                case '.':
                                    // A dot or minus that is not allowed, or is already present in
                                    // Text, cancels the whole paste and nothing is inserted.
                                    if (!AllowDot)
                                    {
                                        return;
                                    }
                                    if (this.Text.IndexOf(".") > -1)
                                    {
                                        return;
                                    }
                                    ret += c;
                                    break;
                                // - （マイナス）
                                case '-':
                                    if (!AllowMinus)
                                    {
                                        return;
                                    }
                                    if (this.Text.IndexOf("-") > -1)
                                    {
                                        return;
                                    }
                                    ret += c;
                                    break;
                                default:
                                    // At the first character that is not a digit, dot or minus,
                                    // only the valid prefix collected so far is inserted and the
                                    // rest is discarded. Example: clipboard "12a3" inserts "12".
                                    // Hex letters land here even when AllowHex is set.
                                    this.SelectedText = ret;
                                    return;
                            }
                        }
                    }
                    break;

                default:
                    break;
            }

            // Reached only for accepted input and for all other messages, so the edit control
            // applies the character or paste before the maximum check reads Text.
            base.WndProc(ref m);

            // 最大値判定
            if (m.Msg == WM_CHAR &&
                MaxValue != null &&
                MaxValue.Length > 0 &&
                this.Text != "")
            {
                // Example: with MaxValue "100" and Text "99", typing '9' gives "999"; 999 > 100,
                // so Text becomes "100". The check runs only after WM_CHAR, so a paste is not
                // clamped.
                try
                {
                    // With dots allowed the values are compared as double, otherwise as int.
                    if (AllowDot)
                    {
                        if (double.Parse(this.Text) > double.Parse(MaxValue))
                        {
                            this.Text = MaxValue;
                        }
                    }
                    else
                    {
                        if (int.Parse(this.Text) > int.Parse(MaxValue))
                        {
                            this.Text = MaxValue;
                        }
                    }
                }
                catch (System.FormatException e)
                {
                    // Text that cannot be parsed, such as a lone "-" or hex letters, is left as it
                    // is, and only the exception message is printed to the console.
                    System.Console.WriteLine(e.Message);
                }
            }
        }

    }
}
