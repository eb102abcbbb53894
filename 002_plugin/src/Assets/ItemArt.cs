namespace ZalraRia.Bestiary.Assets {
    /// <summary>The artwork of one creature or item.</summary>
    public sealed class ItemArt {
        /// <summary>
        /// Stores the four strings as given; nothing here checks them for null or empty values.
        /// </summary>
        public ItemArt(string item, string bundle, string model, string icon) {
            Item = item;
            Bundle = bundle;
            Model = model;
            Icon = icon;
            }

        /// <summary>The creature or item this row paints.</summary>
        public string Item {
            get;
            }
        public string Bundle {
            get;
            }
        public string Model {
            get;
            }
        public string Icon {
            get;
            }
        }
    }
