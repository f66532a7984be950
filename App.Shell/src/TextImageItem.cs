using System;
using System.Drawing;

namespace App.Shell {
	/// <summary>
	/// Image item with a text label. The text is virtual so derived items can supply it another
	/// way.
	/// </summary>
	public class TextImageItem : ImageItem, IHasText, ItemBinding, IDisposable {
		string m_linkText;

		/// <summary>
		/// Starts with empty text and no image. Visibility, clickability and default flags take the
		/// base defaults.
		/// </summary>
		public TextImageItem()
			: this(string.Empty) {
		}

		public TextImageItem(string linkText)
			: this(linkText, null) {
		}

		public TextImageItem(string linkText, Image image)
			: this(linkText, image, true, true, false) {
		}

		public TextImageItem(string linkText, Image image, bool visible, bool allowClick, bool isDefault)
			: base(image, visible, allowClick, isDefault) {
			m_linkText = linkText;
		}

		public virtual string Text {
			get { return m_linkText; }
			set { m_linkText = value; }
		}

		/// <summary>
		/// Adds nothing to base disposal; the text needs no release.
		/// </summary>
		public override void Dispose() {
		    base.Dispose();
		}
	}
}
