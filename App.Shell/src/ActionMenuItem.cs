using System;

namespace App.Shell {
    /// <summary>
    /// Menu item that runs a delegate when clicked. It keeps its own text field rather than
    /// inheriting one.
    /// </summary>
    public sealed class ActionMenuItem : ImageItem, IHasText, ItemBinding, IDisposable {
        Action m_onClick;
        string m_text;

        public ActionMenuItem(Action onClick)
            : this(string.Empty, onClick) {
        }

        /// <summary>
        /// Chains to the parameterless base constructor. The item is visible and clickable with no
        /// image.
        /// </summary>
        public ActionMenuItem(string text, Action onClick) {
            Text = text;
            OnClick = onClick;
        }

        /// <summary>
        /// The delegate is set after chaining, because the chained constructor has no delegate
        /// parameter.
        /// </summary>
        public ActionMenuItem(string text, System.Drawing.Image image, Action onClick)
            : this(text, image, true, true, false) {
            OnClick = onClick;
        }

        /// <summary>
        /// With no delegate given, OnClick stays null until assigned.
        /// </summary>
        public ActionMenuItem(string text, System.Drawing.Image image, bool visible = true, bool allowClick = true, bool isDefault = false) : base(image, visible, allowClick, isDefault) {
			Text = text;
        }

        public Action OnClick {
            get { return m_onClick; }
            set { m_onClick = value; }
        }

        public string Text {
            get { return m_text; }
            set { m_text = value; }
        }

        public override void Dispose() {
            base.Dispose();
        }
    }
}
