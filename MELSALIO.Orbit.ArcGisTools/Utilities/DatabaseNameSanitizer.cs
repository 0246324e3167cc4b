/*
 * Makes a field name acceptable to the validator and unique against a caller-supplied conflict
 * test. A name that passes both checks is returned unchanged. Otherwise suffixes _1, _2 and so on
 * are tried, and the original name is truncated so that prefix plus suffix fit in 30 characters.
 * For example, a 30-character name with suffix "_1" becomes its first 28 characters plus "_1".
 */
using System;
using EnsureThat;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    public class DatabaseNameSanitizer
    {
        private readonly DatabaseNameValidator _validator;

        /// <summary>
        /// Default conflict test, so only the validator's rules apply.
        /// </summary>
        private static readonly Func<string, bool> NeverConflict = _ => false;

        public DatabaseNameSanitizer()
            : this(null)
        {
        }

        public DatabaseNameSanitizer(DatabaseNameValidator validator)
        {
            _validator = validator ?? new DatabaseNameValidator();
        }

        public string SanitizeFieldName(string name)
        {
            return SanitizeFieldName(name, NeverConflict);
        }

        public string SanitizeFieldName(string name, Func<string, bool> conflict)
        {
            Ensure.That(conflict, "conflict").IsNotNull();

            string sanitizedName = name;

            if (!_validator.IsValidFieldName(sanitizedName) || conflict(sanitizedName))
            {
                int suffix = 0;
                do
                {
                    // Each attempt restarts from the original name, so suffixes replace rather
                    // than accumulate.
                    sanitizedName = name;
                    suffix++;
                    string ordinal = string.Format("_{0:D}", suffix);
                    const int maxLength = 30;
                    int prefixMaxLength = maxLength - ordinal.Length;

                    if (sanitizedName.Length > prefixMaxLength)
                    {
                        sanitizedName = sanitizedName.Substring(0, prefixMaxLength);
                    }

                    sanitizedName += ordinal;

                    // Suffixes _1 to _20 are tested; when the suffix reaches 21 the method throws
                    // before that candidate is checked.
                    if (suffix > 20)
                    {
                        throw new Exception("Failed to sanitize field name");
                    }
                } while (!_validator.IsValidFieldName(sanitizedName) || conflict(sanitizedName));
            }

            return sanitizedName;
        }
    }
}
