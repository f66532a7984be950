/*
 * A mutable Block implementation that holds a package's name, icons, help text, flags and an
 * ordered list of menu groups. Every shorter constructor chains to the full one. When the flags
 * are not given they come from resource values, and the no-argument form starts with an empty
 * name, no icons, no help text and no groups. Groups added through a constructor or through Add
 * are linked back to this package, and Dispose disposes the groups and both icons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace App.Shell {
    
    public sealed partial class ProductPackage : Block, IDisposable {
        private string m_name;
        private List<MenuKey> m_children;
        private Image m_largeIcon;
        private Image m_smallIcon;
        private string m_helpText;
        private bool m_isVisible;
        private bool m_isEnabled;
        
        public ProductPackage() : this(String.Empty, default(Image), default(Image), default(string)) {
        }
        
        public ProductPackage(string name, Image largeIcon, Image smallIcon, string helpText) : this(name, largeIcon, smallIcon, helpText, default(MenuGroup[])) {
        }
        
        /// <summary>
        /// The enabled and visible defaults are read from resources here rather than fixed in code.
        /// </summary>
        public ProductPackage(string name, Image largeIcon, Image smallIcon, string helpText, MenuGroup[] groups) : this(name, ResourceBlobs.GetInt32(3860) != 0, ResourceBlobs.GetInt32(3864) != 0, largeIcon, smallIcon, helpText, groups) {
        }
        
        public ProductPackage(string name, bool isEnabled, bool isVisible, Image largeIcon, Image smallIcon, string helpText, MenuGroup[] groups) {
            this.m_isVisible = isVisible;
            this.m_isEnabled = isEnabled;
            this.m_helpText = helpText;
            this.m_name = name;
            this.m_largeIcon = largeIcon;
            this.m_smallIcon = smallIcon;
            // Created before the groups loop. Nodes and Dispose rely on this list never being
            // null, even when groups is null.
            this.m_children = new List<MenuKey>();
            if ((groups != null)){
                // Each group goes through Add, so groups passed to the constructor get the same
                // back link as groups added later; a null entry in the array throws inside Add.
                foreach (MenuGroup group in groups) {
                    this.Add(group);
                }
            }
        }
        
        public bool IsEnabled {
            get {
                return this.m_isEnabled;
            }
            set {
                this.m_isEnabled = value;
            }
        }
        
        public bool IsVisible {
            get {
                return this.m_isVisible;
            }
            set {
                this.m_isVisible = value;
            }
        }
        
        public string PackageName {
            get {
                return this.m_name;
            }
            set {
                this.m_name = value;
            }
        }
        
        public Image LargeIcon {
            get {
                return this.m_largeIcon;
            }
            set {
                this.m_largeIcon = value;
            }
        }
        
        public Image SmallIcon {
            get {
                return this.m_smallIcon;
            }
            set {
                this.m_smallIcon = value;
            }
        }
        
        public MenuKey[] Nodes {
            get {
                // ToArray returns a new array on each call, so changing that array does not change
                // the package's children, although the MenuKey objects themselves are shared.
                return this.m_children.ToArray();
            }
        }
        
        public string HelpText {
            get {
                return this.m_helpText;
            }
            set {
                this.m_helpText = value;
            }
        }
        
        /// <summary>
        /// Block.Name maps to PackageName, so the name is changed through PackageName.
        /// </summary>
        string Block.Name {
            get {
                return this.PackageName;
            }
        }
        
        /// <summary>
        /// Adds the group as a child and links it back to this package.
        /// </summary>
        public void Add(MenuGroup group) {
            // The link is set before the group is stored. Add does not check for duplicates, so a
            // group added twice is listed twice.
            group.Package = this;
            this.m_children.Add(group);
        }
        
        public void Dispose() {
            // The package owns its groups and icons: each child is disposed first, then the small
            // and large icons. Images passed to a constructor must therefore not be disposed or
            // reused by the caller afterwards.
            foreach (MenuKey sub in this.m_children) {
                sub.Dispose();
            }
            if ((this.m_smallIcon != null)){
                this.m_smallIcon.Dispose();
            }
            if ((this.m_largeIcon != null)){
                this.m_largeIcon.Dispose();
            }
        }
    }
}
