/*
 * Loads the rows of a SELECT into memory, along with the table and column each result column comes
 * from, as the SQLite data reader's schema reports them. Callers fill Sql.Lines, call Open (or
 * Refresh after ReplaceWhereLine), walk the rows with Eof and Next, and read values with GetField.
 * SetField converts a value to the column's type, stores it in the current row and marks that
 * column index as changed. Post then groups the marked columns by base table and runs one UPDATE
 * per table, keyed by that table's Id column in the same result. Close, Refresh and Dispose drop
 * the rows and any pending marks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace DataBaseLib
{
    public static partial class DB
    {
        /// <summary>
        /// An editable query: the SELECT text is kept in Sql.Lines, Open/Refresh load its rows, and
        /// SetField changes the current row until Post writes the changes back to the tables the
        /// columns come from (aliased columns included), through each table's [Id] column.
        /// </summary>
        public class QueryDataSet : IDisposable
        {
            public class SqlText
            {
                public List<string> Lines { get; } = new List<string>();
                /// <summary>
                /// Each line becomes a separate line of the statement, which is what lets
                /// ReplaceWhereLine swap the WHERE line alone.
                /// </summary>
                public override string ToString() => string.Join("\n", Lines);
            }

            class Column
            {
                /// <summary>
                /// Name is the result label, so it is the alias when one is given. BaseTable and
                /// BaseColumn are empty for an expression, and Post refuses to write such a column.
                /// </summary>
                public string Name, BaseTable, BaseColumn;
                public Type Type;
            }

            public SqlText Sql { get; } = new SqlText();

            List<Column> columns = new List<Column>();
            List<object[]> rows = new List<object[]>();
            /// <summary>
            /// Holds column indexes, not values or rows. Next does not clear it, so Post writes the
            /// marked columns of whichever row is current when it runs.
            /// </summary>
            readonly HashSet<int> changed = new HashSet<int>();
            int position;

            public QueryDataSet() { }
            public QueryDataSet(string aSql) { Sql.Lines.Add(aSql); }

            /// <summary>Replaces the line that starts with WHERE, or adds the clause when there is none.</summary>
            public void ReplaceWhereLine(string aWhere)
            {
                // Only the first line starting with WHERE (ignoring leading spaces and case) is
                // replaced. aWhere is stored exactly as given, keyword included.
                int i = Sql.Lines.FindIndex(l => l.TrimStart().StartsWith("WHERE", StringComparison.OrdinalIgnoreCase));
                if (i >= 0) Sql.Lines[i] = aWhere; else Sql.Lines.Add(aWhere);
            }

            public void Open()
            {
                // Clearing first makes a second Open start from empty lists instead of appending
                // to the previous result.
                Close();
                using (SQLiteCommand cmd = NewCommand(Sql.ToString()))
                using (SQLiteDataReader r = cmd.ExecuteReader())
                {
                    // The schema table has one row per result column, in the same order. Its base
                    // names are DBNull for computed columns, and "as string ?? """ turns them into
                    // empty strings.
                    DataTable schema = r.GetSchemaTable();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        DataRow s = schema.Rows[i];
                        columns.Add(new Column
                        {
                            Name = r.GetName(i),
                            BaseTable = s["BaseTableName"] as string ?? "",
                            BaseColumn = s["BaseColumnName"] as string ?? "",
                            Type = r.GetFieldType(i)
                        });
                    }
                    while (r.Read())
                    {
                        object[] values = new object[r.FieldCount];
                        r.GetValues(values);
                        rows.Add(values);
                    }
                }
            }

            /// <summary>Runs the query again (after ReplaceWhereLine); unposted changes are dropped.</summary>
            public void Refresh() => Open();

            public void Close()
            {
                columns = new List<Column>();
                rows = new List<object[]>();
                changed.Clear();
                position = 0;
            }

            public void Dispose() => Close();

            public bool IsEmpty() => rows.Count == 0;
            public bool Eof => position >= rows.Count;
            /// <summary>
            /// Next stops at rows.Count, so once Eof is true, further calls have no effect.
            /// </summary>
            public void Next() { if (position < rows.Count) position++; }

            int IndexOf(string aField)
            {
                // Matches the result label ignoring case; when two columns share a label, the
                // first one wins.
                int i = columns.FindIndex(c => string.Equals(c.Name, aField, StringComparison.OrdinalIgnoreCase));
                if (i < 0) throw new ArgumentException("Champ inconnu dans la requête : " + aField);
                return i;
            }

            /// <summary>The value of the current row, DBNull.Value for NULL or when there is no row.</summary>
            public object GetField(string aField)
            {
                int i = IndexOf(aField);
                // Eof covers both an empty result and walking past the last row.
                return Eof ? DBNull.Value : rows[position][i] ?? DBNull.Value;
            }

            /// <summary>Changes the current row; the value takes the column's type (null -> DBNull).</summary>
            public void SetField(string aField, object aValue)
            {
                int i = IndexOf(aField);
                if (Eof) throw new InvalidOperationException("Aucun enregistrement à modifier (" + aField + ").");
                // Conversion follows ToColumnType. For example, "12,5" for a decimal column under
                // a culture that uses a comma becomes 12.5m.
                rows[position][i] = ToColumnType(ToDbValue(aValue), columns[i].Type);
                // Setting the same field twice leaves a single mark.
                changed.Add(i);
            }

            /// <summary>Writes the changed fields of the current row to their tables.</summary>
            public void Post()
            {
                // Returns without writing when nothing changed or no row is current; in the second
                // case the marks are kept.
                if (changed.Count == 0 || Eof) return;
                // Each group is one base table, so a query mixing ITEM and COMPANY columns
                // produces two UPDATEs.
                foreach (IGrouping<string, int> table in changed.GroupBy(i => columns[i].BaseTable, StringComparer.OrdinalIgnoreCase))
                {
                    // An empty key means a computed column. Any earlier group's UPDATE has already
                    // run when this throws.
                    if (table.Key == "") throw new InvalidOperationException("Champ calculé non modifiable : " + columns[table.First()].Name);
                    // The key is whichever result column has Id as its base column in that table,
                    // whatever its alias.
                    int idColumn = columns.FindIndex(c => string.Equals(c.BaseTable, table.Key, StringComparison.OrdinalIgnoreCase) && string.Equals(c.BaseColumn, "Id", StringComparison.OrdinalIgnoreCase));
                    if (idColumn < 0) throw new InvalidOperationException("La requête ne contient pas l'Id de la table " + table.Key);
                    List<object> values = new List<object>();
                    List<string> sets = new List<string>();
                    foreach (int i in table)
                    {
                        // Parameter numbers follow the values list. Changing ITEM.Brand and
                        // ITEM.Model gives SET [Brand]=@p0, [Model]=@p1 WHERE [Id]=@p2.
                        sets.Add("[" + columns[i].BaseColumn + "]=@p" + values.Count);
                        values.Add(rows[position][i]);
                    }
                    values.Add(rows[position][idColumn]);
                    NonQuery("UPDATE [" + table.Key + "] SET " + string.Join(", ", sets) + " WHERE [Id]=@p" + (values.Count - 1), values.ToArray());
                }
                // Marks are cleared only after every table has been updated.
                changed.Clear();
            }

            static object ToColumnType(object value, Type type)
            {
                // Values that already have the column's type, and columns typed as object, pass
                // through unchanged.
                if (value == DBNull.Value || type == null || type == typeof(object) || type.IsInstanceOfType(value)) return value;
                if (value is string s)
                {
                    // Blank text becomes NULL for non-text columns; text columns returned already
                    // at the type check above.
                    if (s.Trim() == "") return DBNull.Value;
                    // Only "0" and "1" are handled here; "true" and "false" reach
                    // Convert.ChangeType below.
                    if (type == typeof(bool) && (s == "0" || s == "1")) return s == "1";
                    if (type == typeof(decimal) || type == typeof(double) || type == typeof(long))
                    {
                        // The current culture is tried first, then the invariant one. A long
                        // column gets Convert's rounding, so 2.5 becomes 2.
                        if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out double d) || double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                            return type == typeof(decimal) ? (object)Convert.ToDecimal(d) : Convert.ChangeType(d, type);
                        throw new FormatException("Valeur numérique attendue : " + s);
                    }
                    // Other types, such as DateTime or int, try the current culture and then the
                    // invariant one; a value neither accepts throws FormatException from the
                    // second call.
                    try { return Convert.ChangeType(s, type, CultureInfo.CurrentCulture); }
                    catch (FormatException) { return Convert.ChangeType(s, type, CultureInfo.InvariantCulture); }
                }
                // Non-text values bound for a text column are written invariantly: 1.5 becomes
                // "1.5" whatever the culture.
                if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return value;
            }
        }
    }
}
