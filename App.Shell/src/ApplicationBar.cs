using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Shell {
    public sealed partial class ApplicationBar : BaseControl {
        /// <summary>
        /// Bars in the order they were added. Items returns a copy of this list.
        /// </summary>
        List<ApplicationBarItem> m_applicationBars;
        int m_applicationBarWidth;
        System.ComponentModel.IContainer components;
        SplitContainer m_barsSplitControl;
        Control m_applicationBarControl;

        /// <summary>
        /// InitializeBar runs before InitializeComponent. SplitterStep must come after both,
        /// because its setter writes to the split container. Setting it overwrites the initial
        /// width of 32 with 2.
        /// </summary>
        public ApplicationBar() {
            m_applicationBarWidth = 32;
            InitializeBar();
            InitializeComponent();
            m_applicationBars = new List<ApplicationBarItem>();
            SplitterStep = 2;
            InMiddleOfProcessingTokens = false;
        }

        public event ButtonPressedHandler ItemActivated;

        public Control ApplicationBarControl {
            get { return m_applicationBarControl; }
            set { m_applicationBarControl = value; }
        }

        /// <summary>
        /// Keeps the stored width and the splitter increment equal. Setting it before the split
        /// container exists would throw.
        /// </summary>
        public int SplitterStep {
            get { return m_applicationBarWidth; }
            set {
                m_applicationBarWidth = value;
                m_barsSplitControl.SplitterIncrement = m_applicationBarWidth;
            }
        }

        public ApplicationBarItem[] Items {
            get {
                return m_applicationBars.ToArray();
            }
        }

        /// <summary>
        /// Returns the first item whose tag is checked, or null when none is checked. A null tag on
        /// any item throws. Setting null is ignored. Setting an item does not uncheck the others.
        /// </summary>
        public ApplicationBarItem SelectedItem {
            get {
                foreach (ApplicationBarItem item in m_applicationBars)
                    if (item.Tag.IsChecked)
                        return item;
                return null;
            }
            set {
                if (value != null) {
                    value.Tag.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Terminals are rebuilt on every resize so the layout follows the new size.
        /// </summary>
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            BuildAppTerminals();
        }

        bool InMiddleOfProcessingTokens { get; set; }

        /// <summary>
        /// Adds an item; it shows as a terminal at the bottom of the bar.
        /// </summary>
        public void Add(ApplicationBarItem item) {
            m_applicationBars.Add(item);
            BuildAppTerminals();
        }

        /// <summary>
        /// The bar is rebuilt on every resize, so it paints through a buffer.
        /// </summary>
        void InitializeBar() {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// Lays the items out as terminals, one strip each, stacked in the lower pane, and moves the
        /// splitter so that the terminals fill it.
        /// </summary>
        void BuildAppTerminals() {
            // Resizes during InitializeComponent come before the item list exists.
            if (m_applicationBars == null)
                return;
            Control.ControlCollection terminals = m_barsSplitControl.Panel2.Controls;
            terminals.Clear();
            int height = 0;
            foreach (ApplicationBarItem item in m_applicationBars) {
                if (item.Tag == null) {
                    ApplicationBarItem chosen = item;
                    item.Tag = new TerminalToolStrip(item.Image, item.Label, (sender, e) => Activate(chosen));
                }
                // Docked strips stack upwards, so the first item is added last.
                terminals.Add(item.Tag);
                terminals.SetChildIndex(item.Tag, 0);
                height += item.Tag.Height;
            }
            int distance = m_barsSplitControl.Height - m_barsSplitControl.SplitterWidth - height;
            m_barsSplitControl.SplitterDistance = Math.Max(m_barsSplitControl.Panel1MinSize, distance);
        }

        /// <summary>
        /// Checks the item's terminal alone, shows its control in the upper pane and raises
        /// ItemActivated.
        /// </summary>
        void Activate(ApplicationBarItem item) {
            foreach (ApplicationBarItem other in m_applicationBars)
                other.Tag.IsChecked = other == item;
            m_barsSplitControl.Panel1.Controls.Clear();
            if (item.Control != null) {
                item.Control.Dock = DockStyle.Fill;
                m_barsSplitControl.Panel1.Controls.Add(item.Control);
            }
            if (ItemActivated != null)
                ItemActivated(this, item);
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public sealed partial class ApplicationBarItem {
            TerminalToolStrip m_tag;
            Control m_control;
            Image m_image;
            string m_label;

            public ApplicationBarItem(Control control, Image image, string label)
                : this(null, control, image, label) {
            }

            /// <summary>
            /// The tag may be null when built through the three-argument constructor. SelectedItem
            /// needs a non-null tag.
            /// </summary>
            public ApplicationBarItem(TerminalToolStrip tag, Control control, Image image, string label) {
                m_tag = tag;
                m_control = control;
                m_image = image;
                m_label = label;
            }

            public TerminalToolStrip Tag {
                get { return m_tag; }
                set { m_tag = value; }
            }

            public Control Control {
                get { return m_control; }
                set { m_control = value; }
            }

            public Image Image {
                get { return m_image; }
                set { m_image = value; }
            }

            public string Label {
                get { return m_label; }
                set { m_label = value; }
            }
        }
    }
}
