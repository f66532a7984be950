/*
 * Adapts a TextWriter to a callback: each character, character-range and string write reaches the
 * action given to the constructor as one string.
 */
namespace App {
    using System;
    using System.Net.Mail;
    using System.Text;

    /// <summary>
    /// This class encapsulates a TextWriter that writes to the specified Action{string}
    /// </summary>
    public class ActionTextWriter : System.IO.TextWriter {
        protected System.Action<string> WriteAction;
        public ActionTextWriter(System.Action<string> action) {
            WriteAction = action;
        }

        /// <summary>
        /// Builds one string from the slice, so the action gets one call per buffer write, not one
        /// per character.
        /// </summary>
        public override void Write(char[] buffer, int index, int count) {
            Write(new string(buffer, index, count));
        }

        public override void Write(char value) {
            Write(value.ToString());
        }

        public override void Write(string value) {
            WriteAction(value);
        }

        public override System.Text.Encoding Encoding {
            get { return Encoding.Default; }
        }
    }
}
