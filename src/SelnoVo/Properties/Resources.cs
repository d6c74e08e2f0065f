namespace SelnoVo.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static Bitmap AlignTableCellFullJust
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x16b0), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap AlignTableCellMiddleCenterHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x16dd), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap AlignTableCellMiddleLeftJust
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1716), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap AlignTableCellMiddleRightHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x174f), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get => 
                resourceCulture;
            set => 
                resourceCulture = value;
        }

        internal static Bitmap anchor
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1786), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap anchor1
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1793), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap BackColor
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0xb35), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap boldhs
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17a2), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap cleanup
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17af), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap code
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17be), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap Color_font
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17c7), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap copy
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17dc), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap CopyHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17e5), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap cut
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17f2), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap CutHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x17f9), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap EditInformation
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1804), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap hr
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1823), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap IndentHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1828), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap InsertPictureHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1839), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap ItalicHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1858), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap LineColorHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1869), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap link
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1880), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap List_BulletsHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1889), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap List_NumberedHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18a6), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap OutdentHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18c5), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap paste
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18d8), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap PasteHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18e3), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap redo
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18f2), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager(ResourceNames.Get(0x1669), typeof(Resources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        internal static Bitmap strikethrough
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x18fb), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap sub
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1916), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap sup
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x191d), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap SymbolHS
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1924), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap ToggleMode
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1935), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap underline
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x194a), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap undo
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x195d), resourceCulture);
                return (Bitmap) obj2;
            }
        }

        internal static Bitmap unlink
        {
            get
            {
                object obj2 = ResourceManager.GetObject(ResourceNames.Get(0x1966), resourceCulture);
                return (Bitmap) obj2;
            }
        }
    }
}
