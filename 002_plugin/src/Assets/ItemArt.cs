namespace ZalraRia.Bestiary.Assets {
    /// <summary>One artwork item of the plan's register.</summary>
    public sealed class ItemArt {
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
