using System;
using System.Drawing;

namespace App.Shell {
    /// <summary>
    /// Menu item that shows an image. It carries visibility, clickability and default-action flags,
    /// plus the host it belongs to. Dispose releases the image, so an item owns the image it is
    /// given.
    /// </summary>
    public class ImageItem : ItemBinding, IDisposable {
        MenuKey m_handler;
        Image m_image;
        bool m_visible;
        bool m_enabled;
        bool m_defaultAction;

        public ImageItem()
            :this(image : null) {
        }

        /// <summary>
        /// Defaults to visible, clickable and not the default action.
        /// </summary>
        public ImageItem(Image image)
            : this(image, true, true, false) {
        }

        public ImageItem(Image image, bool visible, bool allowClick, bool isDefault) {
            m_handler = null;
            Picture = image;
            IsVisible = visible;
            AllowClick = allowClick;
            IsDefault = isDefault;
        }

        public MenuKey Handler {
            get { return m_handler; }
            set { m_handler = value; }
        }

        public Image Picture {
            get { return m_image; }
            set { m_image = value; }
        }

        public bool IsVisible {
            get { return m_visible; }
            set { m_visible = value; }
        }

        public bool AllowClick {
            get { return m_enabled; }
            set { m_enabled = value; }
        }

        public bool IsDefault {
            get { return m_defaultAction; }
            set { m_defaultAction = value; }
        }

        MenuKey ItemBinding.Owner {
            get { return Handler; }
            set { Handler = value; }
        }

        Image ItemBinding.Icon {
            get { return Picture; }
        }

        bool ItemBinding.IsEnabled {
            get { return AllowClick; }
        }

        bool ItemBinding.IsSelectable {
            get { return IsDefault; }
        }

        /// <summary>
        /// Detaches from the host before releasing the image. A shared image would be disposed for
        /// every holder.
        /// </summary>
        public virtual void Dispose() {
            m_handler = null;
            if (m_image != null) {
                m_image.Dispose();
            }
        }
    }
}
