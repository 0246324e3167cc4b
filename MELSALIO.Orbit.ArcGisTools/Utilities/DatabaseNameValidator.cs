using System;
using System.Collections.Generic;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    /// <summary>
    /// Decides whether a name can serve as a table or field name of the plug-in data source: not
    /// blank, not an SQL reserved word, and no longer than the limit (30 characters for a field,
    /// the length DatabaseNameSanitizer shortens to; 128 for a table). A field name that fails is
    /// repaired by DatabaseNameSanitizer; a table that fails is left out.
    /// </summary>
    public class DatabaseNameValidator
    {
        private const int MaxFieldNameLength = 30;
        private const int MaxTableNameLength = 128;

        private static readonly HashSet<string> ReservedWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "ADD", "ALL", "ALTER", "AND", "ANY", "AS", "ASC", "BETWEEN", "BY", "CASE", "CHECK", "COLUMN",
            "CREATE", "DATE", "DELETE", "DESC", "DISTINCT", "DROP", "ELSE", "EXISTS", "FOR", "FROM", "GROUP",
            "HAVING", "IN", "INDEX", "INSERT", "INTO", "IS", "JOIN", "KEY", "LIKE", "NOT", "NULL", "OR",
            "ORDER", "SELECT", "SET", "TABLE", "THEN", "TO", "UNION", "UPDATE", "VALUES", "VIEW", "WHERE"
        };

        public bool IsValidTableName(string name) => IsValidName(name, MaxTableNameLength);

        public bool IsValidFieldName(string name) => IsValidName(name, MaxFieldNameLength);

        private static bool IsValidName(string name, int maxLength) =>
            !string.IsNullOrWhiteSpace(name) && name.Length <= maxLength && !ReservedWords.Contains(name);
    }
}
