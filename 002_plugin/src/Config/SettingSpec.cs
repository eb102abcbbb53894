/*
 * Describes one configuration entry: its section and key, whether the value is local or server
 * authoritative, its default and optional numeric bounds, with Clamp holding numbers inside those
 * bounds.
 */
using System;

namespace ZalraRia.Bestiary.Config {
    public enum SettingScope {
        Local,
        ServerAuthoritative,
        }

    /// <summary>One configuration entry.</summary>
    public sealed class SettingSpec {
        public SettingSpec(string section, string key, SettingScope scope, object defaultValue,
            string description, double? minimum = null, double? maximum = null) {
            Section = section;
            Key = key;
            Scope = scope;
            // A null default is refused because ValueType reads the runtime type of Default.
            Default = defaultValue ?? throw new ArgumentNullException(nameof(defaultValue));
            Description = description;
            Minimum = minimum;
            Maximum = maximum;
            }

        public string Section {
            get;
            }
        public string Key {
            get;
            }
        /// <summary>
        /// Section 7 - Bone Crossbow and key Recipe give 7 - Bone Crossbow.Recipe, the form the
        /// catalogs use for setting ids.
        /// </summary>
        public string Id => Section + "." + Key;
        public SettingScope Scope {
            get;
            }
        public object Default {
            get;
            }
        public Type ValueType => Default.GetType();
        public double? Minimum {
            get;
            }
        public double? Maximum {
            get;
            }
        public string Description {
            get;
            }

        /// <summary>
        /// Applies the minimum first, then the maximum, so if the minimum lies above the maximum
        /// the maximum wins. An unset bound leaves that side open.
        /// </summary>
        double Limit(double value) {
            if (Minimum.HasValue && value < Minimum.Value) value = Minimum.Value;
            if (Maximum.HasValue && value > Maximum.Value) value = Maximum.Value;
            return value;
            }

        /// <summary>
        /// The limited double is cast back to int, which truncates a fractional bound toward zero:
        /// with a minimum of 2.5, an input of 1 returns 2.
        /// </summary>
        public int Clamp(int value) => (int)Limit(value);

        public float Clamp(float value) => (float)Limit(value);
        }
    }
