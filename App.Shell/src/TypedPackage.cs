/*
 * A menu item that pairs text and an icon, handled by TextImageItem, with a Type. ItemType exposes
 * that Type for the ITypedPackageItem contract, and the display options fall back to resource
 * values when they are not given.
 */
using System;
using System.Drawing;

namespace App.Shell {
    
    public sealed class TypedPackage : TextImageItem, ITypedPackageItem, IHelpSource, ItemBinding, IDisposable {
        private Type m_packageType;
        
        public TypedPackage() : this(String.Empty, default(Type)) {
        }
        
        public TypedPackage(string text, Type packageType) : this(text, packageType, default(Image)) {
        }
        
        /// <summary>
        /// The show-parent-menu, icon-right and show-text defaults are read from resources.
        /// </summary>
        public TypedPackage(string text, Type packageType, Image icon) : this(text, packageType, icon, ResourceBlobs.GetInt32(3876) != 0, ResourceBlobs.GetInt32(3880) != 0, ResourceBlobs.GetInt32(3884) != 0) {
        }
        
        public TypedPackage(string text, Type packageType, Image icon, bool showParentMenu, bool iconRight, bool showText) : base(text, icon, showParentMenu, iconRight, showText) {
            this.m_packageType = packageType;
        }
        
        public System.Type PackageType {
            get {
                return this.m_packageType;
            }
            // ItemType reads this field, so changing PackageType also changes ItemType.
            set {
                this.m_packageType = value;
            }
        }
        
        public Type ItemType {
            get {
                return this.PackageType;
            }
        }
        
        /// <summary>
        /// A typed package holds nothing loaded, so there is nothing to reload.
        /// </summary>
        public void Reload() {
        }
        
        /// <summary>
        /// The stored Type holds nothing to release, so disposal is left entirely to TextImageItem.
        /// </summary>
        public override void Dispose() {
            base.Dispose();
        }
    }
}
