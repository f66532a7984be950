using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace App.Shell {
	public sealed partial class GradientCaptionPanel : BaseControl {
		System.ComponentModel.IContainer components;
		protected Label titleLabel;
		protected Label subtitleLabel;
		protected Label footerLabel;
		protected Panel contentPanel;
		string m_title;
		string m_subtitle;
		string m_footer;

		/// <summary>
		/// Seeds the properties from the designer-set label texts, which only exist after
		/// InitializeComponent. Each setter writes back to a label, so the assignment order decides
		/// which text each label ends up with.
		/// </summary>
		public GradientCaptionPanel() {
			InitializeComponent();
			Title = titleLabel.Text;
			Subtitle = subtitleLabel.Text;
			Footer = footerLabel.Text;
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Once loaded, the texts set so far are shown with their tokens processed.
		/// </summary>
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			Title = m_title;
			Subtitle = m_subtitle;
			Footer = m_footer;
		}

		/// <summary>
		/// Paints the background as a gradient from StartColor on the left to EndColor on the right.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e) {
			using (Brush brush = new LinearGradientBrush(ClientRectangle, StartColor, EndColor, LinearGradientMode.Horizontal)) {
				e.Graphics.FillRectangle(brush, ClientRectangle);
			}
		}

		#region Custom properties
		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public string Title {
			get {
				return m_title;
			}
			// In the designer the raw text is shown. At run time, once loaded, tokens are expanded
			// through the terminal. Before load, only the field changes and the label keeps its
			// old text.
			set {
				m_title = value;
				if (StartupOptions.IsDesignMode) {
					titleLabel.Text = m_title;
				}
				if (Loaded)
					titleLabel.Text = ApplicationServices.TextTemplateEngine.ProcessTokensInString(m_title);
				Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		public string Subtitle {
			get {
				return m_subtitle;
			}
			// Same design-time and loaded rules as Title.
			set {
				m_subtitle = value;
				if (StartupOptions.IsDesignMode) {
					subtitleLabel.Text = m_subtitle;
				}
				if (Loaded)
					subtitleLabel.Text = ApplicationServices.TextTemplateEngine.ProcessTokensInString(m_subtitle);
				Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		public string Footer {
			get {
				return m_footer;
			}
			// Same design-time and loaded rules as Title.
			set {
				m_footer = value;
				if (StartupOptions.IsDesignMode) {
					footerLabel.Text = m_footer;
				}
				if (Loaded)
					footerLabel.Text = ApplicationServices.TextTemplateEngine.ProcessTokensInString(m_footer);
				Invalidate();
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("Appearance")]
		public Color StartColor {
			get {
				return gradient.FromColor;
			}
			set {
				gradient.FromColor = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color EndColor {
			get {
				return gradient.ToColor;
			}
			set {
				gradient.ToColor = value;
				Invalidate();
			}
		}
		#endregion
	}
}
