/*
 * Builds SQLite query text as plain strings for the inventory's contact (PEOPLE), company,
 * contract, item, status and alarm tables; no method runs a query, and apart from three static
 * OrderBy strings nothing holds state. For each table a Command group gives the SELECT list, the
 * FROM clause and the ORDER BY, and the SELECT lists are assembled by calling the Desc, Items,
 * MarketValue and Status builders nested beside them. Most builders offer a ladder of ToString
 * overloads that fill in defaults and end in one full overload taking an alias flag, an alias name
 * and a separator, label or extra filter. Several fragments are correlated subqueries naming an
 * outer table ([USERFILE], [PEOPLE] or [ITEM]), so a caller must place them inside a query whose
 * FROM provides that table. Alias.ToString builds the ' as name' suffix for the count,
 * market-value and item-people builders, while the other builders append the alias text
 * themselves.
 */
using System;

using DataBaseLib.Sql.SQLite;

namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Contient les éléments de requête SQL
    /// </summary>
    public class Sql
    {
        #region Alias
        /// <summary>
        /// Shared helper that turns an alias request into the suffix placed right after an SQL
        /// expression; the aggregate counts, the item-people descriptions and the market value go
        /// through it.
        /// </summary>
        public class Alias
        {
            /// <summary>
            /// Returns '' when _Alias is false. Otherwise a non-empty _AliasName gets ' as ' put in
            /// front unless it already contains the lowercase ' as ' with spaces, and an empty name
            /// falls back to _DefaultAliasName used verbatim, so callers pass that default with its
            /// own ' as '. Example: (true, "Total", " as PeopleCount") gives " as Total"; (true, "
            /// as Total", ...) keeps " as Total"; (true, "", " as PeopleCount") gives " as
            /// PeopleCount".
            /// </summary>
            public static string ToString(bool _Alias, string _AliasName, string _DefaultAliasName)
            {
                // Stays empty when no alias is requested, so the caller's expression is returned
                // with no suffix at all.
                string sqlExpression = "";
                if (_Alias)
                {
                    // _AliasName must not be null: null differs from string.Empty, so it would
                    // reach the IndexOf call below.
                    if (_AliasName != string.Empty)
                    {
                        sqlExpression = _AliasName;
                        // Lets a caller pass either a bare column name or a complete ' as name'
                        // clause without the keyword being doubled; only the lowercase form
                        // surrounded by spaces is recognised.
                        if (sqlExpression.IndexOf(" as ") == -1)
                            sqlExpression = " as " + sqlExpression;
                    }
                    else
                        sqlExpression = _DefaultAliasName;

                }
                return sqlExpression;
            }
        }
        #endregion
        #region Expression
        /// <summary>
        /// Expressions
        /// </summary>
        public class Expression
        {
            /// <summary>
            /// Contient les expressions de la table PEOPLE
            /// </summary>
            public class People
            {
                /// <summary>
                /// Contient les commandes de la table PEOPLE
                /// </summary>
                public class Command
                {
                    /// <summary>
                    /// Contient les commandes SELECT de la table PEOPLE
                    /// </summary>
                    public class Select
                    {
                        /// <summary>
                        /// Lists every stored PEOPLE column and then the computed ones; with their
                        /// default aliases these come out as PeoplePhoneDesc,
                        /// PeoplePhoneMultipleLinesDesc, PeopleEmailDesc,
                        /// PeopleEmailMultipleLinesDesc, PeopleCityDesc,
                        /// PeopleCityMultipleLinesDesc, PeopleDesc, PeopleItemCount,
                        /// PeopleItemOwnerCount and PeopleItemUserCount. The three counts are
                        /// subqueries correlated on [PEOPLE].[Id], so this list only works with a
                        /// FROM that names the table [PEOPLE] itself, as From below does.
                        /// </summary>
                        public static string ToString()
                        {
                            return "SELECT " +
                                "[PEOPLE].[Id], " +
                                "[PEOPLE].[Id_File], " +
                                "[PEOPLE].[Code], " +
                                "[PEOPLE].[CompanyName], " +
                                "[PEOPLE].[Civility], " +
                                "[PEOPLE].[Name], " +
                                "[PEOPLE].[ForeName], " +
                                "[PEOPLE].[Address1], " +
                                "[PEOPLE].[Address2], " +
                                "[PEOPLE].[PostCode], " +
                                "[PEOPLE].[City], " +
                                "[PEOPLE].[Country], " +
                                "[PEOPLE].[Phone1], " +
                                "[PEOPLE].[Phone2], " +
                                "[PEOPLE].[Fax], " +
                                "[PEOPLE].[Email1], " +
                                "[PEOPLE].[Email2], " +
                                "[PEOPLE].[WebSite], " +
                                "[PEOPLE].[Comment], " +
                                Sql.Expression.People.Desc.Phone.ToString() + ", " +
                                Sql.Expression.People.Desc.Phone.MultipleLines.ToString() + ", " +
                                Sql.Expression.People.Desc.Email.ToString() + ", " +
                                Sql.Expression.People.Desc.Email.MultipleLines.ToString() + ", " +
                                Sql.Expression.People.Desc.City.ToString() + ", " +
                                Sql.Expression.People.Desc.City.MultipleLines.ToString() + ", " +
                                Sql.Expression.People.Desc.ToString() + ", " +
                                Sql.Expression.People.Items.Count.ToString() + ", " +
                                Sql.Expression.People.Items.Count.Owner.ToString() + ", " +
                                Sql.Expression.People.Items.Count.User.ToString();
                        }
                    }


                    /// <summary>
                    /// Contient les commandes FROM de la table PEOPLE
                    /// </summary>
                    public class From
                    {
                        /// <summary>
                        /// The bare table with no joins; every PEOPLE expression in this file
                        /// refers to [PEOPLE] by that exact name, and the people count subquery
                        /// reuses this text as its own FROM.
                        /// </summary>
                        public static string ToString()
                        {
                            return "FROM [PEOPLE]";
                        }
                    }

                    /// <summary>
                    /// Contient les commandes ORDER BY de la table PEOPLE
                    /// </summary>
                    public static string OrderBy = "ORDER BY [PEOPLE].[CompanyName], [PEOPLE].[Name], [PEOPLE].[ForeName]";
                }

                /// <summary>
                /// Contient les descriptions de la table PEOPLE
                /// </summary>
                public class Desc
                {

                    /// <summary>
                    /// Parameterless form requests the default alias, so the result ends with ' as
                    /// PeopleDesc'.
                    /// </summary>
                    public static string ToString()
                    {
                        return ToString(true);
                    }
                    /// <summary>
                    /// With _Alias false the bare CASE expression is returned, ready to be nested
                    /// in a WHERE, an ORDER BY or another expression.
                    /// </summary>
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    /// <summary>
                    /// Keeps the alias on; the name given here is appended exactly as written by
                    /// the full overload.
                    /// </summary>
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    /// <summary>
                    /// Display name for a contact: the company name when it is non-null and
                    /// non-empty, otherwise civility, name and forename joined by single spaces
                    /// with the ends trimmed. Example: CompanyName '' with Civility '', Name 'A'
                    /// and ForeName 'B' gives trim(' A B') = 'A B'. The explicit 'not null' test
                    /// sends a NULL company name to the ELSE branch too.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        string sqlExpression =
                        "(CASE " +
                        "WHEN ([PEOPLE].[CompanyName] not null AND [PEOPLE].[CompanyName] != '') THEN [PEOPLE].[CompanyName] " +
                        "ELSE trim([PEOPLE].[Civility] || ' ' || [PEOPLE].[Name] || ' ' || [PEOPLE].[ForeName]) END)";

                        // A non-empty _AliasName is appended exactly as given, with no ' as '
                        // added (unlike Sql.Alias); only an empty name gets the default ' as
                        // PeopleDesc'.
                        return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleDesc") : "");
                    }

                    /// <summary>
                    /// Contient l'expression du nom de l'entreprise
                    /// </summary>
                    public class CompanyName
                    {
                        /// <summary>
                        /// The default label is written with a doubled apostrophe because it is
                        /// placed inside an SQL single-quoted literal; SQLite reads it as Nom de
                        /// l'entreprise : .
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Nom de l''entreprise : ");
                        }
                        /// <summary>
                        /// Alias flag only; the label stays the default one.
                        /// </summary>
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Nom de l''entreprise : ");
                        }
                        /// <summary>
                        /// Alias forced on with the caller's name, which is appended verbatim.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Nom de l''entreprise : ");
                        }
                        /// <summary>
                        /// Gives the label followed by the company name when the name is non-null
                        /// and non-empty, otherwise ''. Example: CompanyName 'X' gives 'Nom de
                        /// l'entreprise : X'; NULL or '' gives ''. Any _Label is spliced between
                        /// single quotes, so an apostrophe in it must already be doubled. Passing
                        /// an empty label, as the item-people SELECT does, yields the plain company
                        /// name.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[CompanyName] not null AND [PEOPLE].[CompanyName] != '' THEN '" + _Label + "' || [PEOPLE].[CompanyName] " +
                            "ELSE '' END))";

                            // The default column name CompanyNameDesc is the same one the COMPANY
                            // and CONTRACT versions of this builder produce.
                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyNameDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des téléphones
                    /// </summary>
                    public class Phone
                    {
                        /// <summary>
                        /// ' - ' is the default separator that keeps both numbers on one line.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Joins Phone1 with, only when Phone2 is non-empty, the separator and
                        /// Phone2, then trims the ends. Example: Phone1 'P', Phone2 'Q' gives 'P -
                        /// Q'; Phone2 '' or NULL gives 'P', because a comparison with NULL is not
                        /// true and the CASE takes ELSE ''. Phone1 is concatenated unguarded, so
                        /// under SQLite's || rules a NULL Phone1 makes the whole value NULL.
                        /// _Separator lands inside quotes and must not contain an unescaped
                        /// apostrophe.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([PEOPLE].[Phone1] || " +
                            "CASE " +
                            "WHEN [PEOPLE].[Phone2] != '' THEN '" + _Separator + "' || [PEOPLE].[Phone2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhoneDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the phone pair: the same expression with '\n' as
                        /// separator, so each number sits on its own line when displayed.
                        /// </summary>
                        public class MultipleLines
                        {
                            /// <summary>
                            /// An empty name lets the full overload substitute ' as
                            /// PeoplePhoneMultipleLinesDesc'.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            /// <summary>
                            /// With _Alias false no alias text is computed or appended.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            /// <summary>
                            /// The caller's name replaces the default and is appended verbatim by
                            /// Phone.ToString.
                            /// </summary>
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Same expression with a newline as the separator, so each number sits
                            /// on its own line. Passing _Alias makes the inner call append the alias
                            /// text computed here. When _Alias is false no
                            /// alias is added.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return  (Sql.Expression.People.Desc.Phone.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhoneMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone fixe
                    /// </summary>
                    public class Phone1
                    {
                        /// <summary>
                        /// Default label 'Téléphone fixe : ' is put before the number; no separator
                        /// is involved because this builder reads a single column.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone fixe : ");
                        }
                        /// <summary>
                        /// Alias flag only, default label kept.
                        /// </summary>
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone fixe : ");
                        }
                        /// <summary>
                        /// Alias on with the caller's name, default label kept.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone fixe : ");
                        }
                        /// <summary>
                        /// Label plus Phone1 when Phone1 is non-empty, otherwise ''. Example:
                        /// Phone1 'P' gives 'Téléphone fixe : P'; '' or NULL gives '', since the
                        /// NULL comparison falls to ELSE. The result is therefore never NULL, which
                        /// lets it be concatenated with other labelled fields safely in SQL terms
                        /// of NULL propagation. _Label is spliced inside quotes, so apostrophes in
                        /// it must be doubled.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[Phone1] != '' THEN '" + _Label + "' || [PEOPLE].[Phone1] " +
                            "ELSE '' END))";

                            // Default column name PeoplePhone1Desc; a non-empty _AliasName is
                            // appended verbatim.
                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhone1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone portable
                    /// </summary>
                    public class Phone2
                    {
                        /// <summary>
                        /// Same pattern as Phone1, reading Phone2 with the label 'Téléphone
                        /// portable : '.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone portable : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone portable : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone portable : ");
                        }
                        /// <summary>
                        /// Label plus Phone2 when Phone2 is non-empty, else ''. Example: Phone2 'Q'
                        /// gives 'Téléphone portable : Q'; NULL gives ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[Phone2] != '' THEN '" + _Label + "' || [PEOPLE].[Phone2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeoplePhone2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du fax
                    /// </summary>
                    public class Fax
                    {
                        /// <summary>
                        /// Same labelled pattern applied to the Fax column, default label 'Fax : '.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Fax : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Fax : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Fax : ");
                        }
                        /// <summary>
                        /// Label plus Fax when Fax is non-empty, else ''. Example: Fax 'F' gives
                        /// 'Fax : F'; '' gives ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[Fax] != '' THEN '" + _Label + "' || [PEOPLE].[Fax] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleFaxDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des emails
                    /// </summary>
                    public class Email
                    {
                        /// <summary>
                        /// ' - ' is the default separator between the two addresses on one line.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Same shape as the phone pair: Email1 always, then separator and Email2
                        /// only when Email2 is non-empty, with the ends trimmed. Example: 'a@x',
                        /// 'b@x' gives 'a@x - b@x'; Email2 NULL gives 'a@x'. A NULL Email1 makes
                        /// the result NULL through ||.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([PEOPLE].[Email1] || " +
                            "CASE " +
                            "WHEN [PEOPLE].[Email2] != '' THEN '" + _Separator + "' || [PEOPLE].[Email2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmailDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the email pair, built by calling Email.ToString with
                        /// '\n' as separator.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// When _Alias is true an empty name becomes ' as
                            /// PeopleEmailMultipleLinesDesc' before the call, and Email.ToString
                            /// appends that text because it is non-empty; with _Alias false both
                            /// flag and name reach the inner call as off and ''.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return (Sql.Expression.People.Desc.Email.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmailMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 1
                    /// </summary>
                    public class Email1
                    {
                        /// <summary>
                        /// Label 'Email : ' in front of Email1; Email2 uses the very same label
                        /// text.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email1 when Email1 is non-empty, else ''. Example: Email1
                        /// 'a@x' gives 'Email : a@x'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[Email1] != '' THEN '" + _Label + "' || [PEOPLE].[Email1] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmail1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 2
                    /// </summary>
                    public class Email2
                    {
                        /// <summary>
                        /// Same as Email1 but on the Email2 column, with the identical default
                        /// label 'Email : '.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email2 when Email2 is non-empty, else ''; NULL also gives ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [PEOPLE].[Email2] != '' THEN '" + _Label + "' || [PEOPLE].[Email2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleEmail2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses
                    /// </summary>
                    public class Address
                    {
                        /// <summary>
                        /// Single-line default: ' - ' between the two address lines.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Address1 followed, only when Address2 is non-empty, by the separator and
                        /// Address2, with the ends trimmed. Example: Address1 'L1', Address2 'L2'
                        /// gives 'L1 - L2'; Address2 '' gives 'L1'. CompleteAddress reuses this
                        /// with alias off as its first half.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([PEOPLE].[Address1] || " +
                            "(CASE " +
                            "WHEN [PEOPLE].[Address2] != '' THEN '" + _Separator + "' || [PEOPLE].[Address2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the address; unlike the phone, email and city variants
                        /// it has no (bool, string) overload and hands a fixed name straight to
                        /// Address.ToString.
                        /// </summary>
                        public class MultipleLines
                        {
                            /// <summary>
                            /// The name PeopleAddressMultipleLinesDesc is passed as _AliasName and
                            /// is appended by Address.ToString exactly as written, directly after
                            /// the expression's closing parenthesis.
                            /// </summary>
                            public static string ToString()
                            {
                                return Sql.Expression.People.Desc.Address.ToString(
                                        true,
                                        "PeopleAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is still passed, but
                            /// Address.ToString only appends it when its flag is true, so nothing
                            /// is added.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.People.Desc.Address.ToString(
                                        _Alias,
                                        "PeopleAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// Alias on with the caller's name, appended verbatim.
                            /// </summary>
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.People.Desc.Address.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses complètes
                    /// </summary>
                    public class CompleteAddress
                    {
                        /// <summary>
                        /// Full postal address on one line, with ' - ' between the street part and
                        /// the city part by default.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Concatenates the street lines, the separator and the city line. Example
                        /// with ' - ': Address1 'L1', Address2 '', PostCode '75001', City 'C',
                        /// Country '' gives 'L1 - 75001 C'. With the newline variant and Country
                        /// 'K' it gives 'L1\n75001 C (K)', because City is always called with its
                        /// own ' ' separator, so the country stays on the city line. The outer
                        /// concatenation is not trimmed.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            // Both inner builders are called with alias off so no ' as ...' text
                            // ends up in the middle of the expression; only the outer result gets
                            // an alias.
                            string sqlExpression =
                                Sql.Expression.People.Desc.Address.ToString(false, "", _Separator) + 
                                " || '" + _Separator + "' || " +
                                Sql.Expression.People.Desc.City.ToString(false);

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCompleteAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the complete address, passing a fixed name the same way
                        /// Address.MultipleLines does.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                // The bare name PeopleCompleteAddressMultipleLinesDesc is appended
                                // by CompleteAddress.ToString as written.
                                return Sql.Expression.People.Desc.CompleteAddress.ToString(
                                        true,
                                        "PeopleCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is passed but not appended.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.People.Desc.CompleteAddress.ToString(
                                        _Alias,
                                        "PeopleCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.People.Desc.CompleteAddress.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des villes
                    /// </summary>
                    public class City
                    {
                        /// <summary>
                        /// ' ' is the default gap between the city and the bracketed country.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " ");
                        }
                        /// <summary>
                        /// Post code, a space and city, then, when Country is non-empty, the
                        /// separator and the country in brackets, with the ends trimmed. Example:
                        /// PostCode '75001', City 'C', Country 'K' gives '75001 C (K)'; Country ''
                        /// gives '75001 C'; PostCode '' gives trim(' C') = 'C'. PostCode and City
                        /// are concatenated unguarded, so a NULL in either makes the value NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([PEOPLE].[PostCode] || ' ' || [PEOPLE].[City] || " +
                            "CASE " +
                            "WHEN [PEOPLE].[Country] != '' THEN '" + _Separator + "' || '(' || [PEOPLE].[Country] || ')' " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCityDesc") : "");
                        }

                        /// <summary>
                        /// Newline form: the bracketed country moves to its own line.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Calls City.ToString with '\n' as separator, so '75001 C (K)' becomes
                            /// '75001 C\n(K)'; the default alias ' as PeopleCityMultipleLinesDesc'
                            /// is computed here only when _Alias is true.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return Sql.Expression.People.Desc.City.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as PeopleCityMultipleLinesDesc") : "",
                                        "\n");
                            }
                        }
                    }
                }

                /// <summary>
                /// Contient les expressions d'agrégation de la table PEOPLE
                /// </summary>
                public class Aggregate
                {
                    /// <summary>
                    /// Contient l'expression du nombre de contacts
                    /// </summary>
                    public class Count
                    {
                        /// <summary>
                        /// Counts contacts for the current file with no role filter and no extra
                        /// condition, alias PeopleCount.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "", PeldeNex.Inventaires.People.Type.None);
                        }
                        /// <summary>
                        /// Alias flag only; Type.None means no owner or user restriction.
                        /// </summary>
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "", PeldeNex.Inventaires.People.Type.None);
                        }
                        /// <summary>
                        /// Here the string is an alias name, while in the (bool, string) overload
                        /// below the string is an extra WHERE condition; choosing the wrong
                        /// overload silently moves text into the other slot.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "", PeldeNex.Inventaires.People.Type.None);
                        }
                        /// <summary>
                        /// The string is ANDed into the subquery's WHERE and no alias name is
                        /// given.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression)
                        {
                            return ToString(_Alias, "", _Expression, PeldeNex.Inventaires.People.Type.None);
                        }
                        /// <summary>
                        /// Extra condition plus a role filter; alias name left empty so Sql.Alias
                        /// falls back to ' as PeopleCount'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression, PeldeNex.Inventaires.People.Type _Type)
                        {
                            return ToString(_Alias, "", _Expression, _Type);
                        }
                        /// <summary>
                        /// Builds a scalar subquery counting distinct PEOPLE rows of the file given
                        /// by the outer query's [USERFILE].[Id], so it must be used inside a query
                        /// whose FROM includes USERFILE. For Type.Owner or Type.User it also
                        /// requires the contact to be linked to at least one item in that role, by
                        /// embedding the Items.Count.Owner or User subquery with alias off and
                        /// testing it against 0. Type.None adds neither filter. A non-empty
                        /// _Expression is ANDed at the end.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Expression, PeldeNex.Inventaires.People.Type _Type)
                        {
                            // Trace for Type.Owner and _Expression '': '... WHERE
                            // [PEOPLE].[Id_File] = [USERFILE].[Id] AND (COALESCE((SELECT
                            // COUNT(DISTINCT [ITEMPEOPLELIST].[Id]) FROM ITEMPEOPLELIST WHERE
                            // [ITEMPEOPLELIST].[Id_People] = [PEOPLE].[Id] AND
                            // [ITEMPEOPLELIST].[PeopleType]=n), 0) > 0)), 0)', where n is the
                            // enum's integer value; the inner [PEOPLE].[Id] binds to the PEOPLE
                            // row of this subquery.
                            string sqlExpression =
                                "COALESCE((SELECT COUNT(DISTINCT [PEOPLE].[Id]) " +
                                    Sql.Expression.People.Command.From.ToString() +
                                    " WHERE [PEOPLE].[Id_File] = [USERFILE].[Id]" +
                                        (_Type == PeldeNex.Inventaires.People.Type.Owner ?
                                        " AND (" + Sql.Expression.People.Items.Count.Owner.ToString(false) + " > 0)" : "") +
                                        (_Type == PeldeNex.Inventaires.People.Type.User ?
                                        " AND (" + Sql.Expression.People.Items.Count.User.ToString(false) + " > 0)" : "") +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression +
                                    "), 0)";

                            // Sql.Alias adds ' as ' to a bare _AliasName, so 'Total' becomes ' as
                            // Total'; empty gives ' as PeopleCount'.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PeopleCount") : "");
                        }
                    }

                }


                /// <summary>
                /// Contient les expressions liées aux biens
                /// </summary>
                public class Items
                {
                    /// <summary>
                    /// Contient l'expression du nombre de biens
                    /// </summary>
                    public class Count
                    {
                        /// <summary>
                        /// Counts every item link of the current contact, whatever the role, alias
                        /// PeopleItemCount.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        /// <summary>
                        /// String taken as an alias name here; in (bool, string) it is a filter
                        /// instead.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        /// <summary>
                        /// Filter only, alias name empty so the default is used when _Alias is
                        /// true.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression)
                        {
                            return ToString(_Alias, "", _Expression);
                        }
                        /// <summary>
                        /// Alias name and filter together, alias forced on.
                        /// </summary>
                        public static string ToString(string _AliasName, string _Expression)
                        {
                            return ToString(true, _AliasName, _Expression);
                        }
                        /// <summary>
                        /// Scalar subquery counting distinct ITEMPEOPLELIST rows whose Id_People
                        /// equals the outer query's [PEOPLE].[Id], so the enclosing query must
                        /// expose a table named [PEOPLE]. A non-empty _Expression is ANDed into the
                        /// WHERE. Example: _Expression '[ITEMPEOPLELIST].[PeopleType]=1' yields
                        /// '... WHERE [ITEMPEOPLELIST].[Id_People] = [PEOPLE].[Id] AND
                        /// [ITEMPEOPLELIST].[PeopleType]=1), 0)'. With no links the count is 0.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            string sqlExpression =
                                "COALESCE((SELECT COUNT(DISTINCT [ITEMPEOPLELIST].[Id]) " +
                                    "FROM ITEMPEOPLELIST WHERE [ITEMPEOPLELIST].[Id_People] = [PEOPLE].[Id]" +
                                    (_Expression != string.Empty ? " AND " : "") + _Expression +
                                "), 0)";

                            // Going through Sql.Alias is what lets the Owner and User variants
                            // pass bare names such as PeopleItemOwnerCount and still get ' as
                            // PeopleItemOwnerCount'.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PeopleItemCount") : "");
                        }

                        /// <summary>
                        /// Item links of the current contact in the owner role only.
                        /// </summary>
                        public class Owner
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }
                            /// <summary>
                            /// The string is an extra filter appended after the role condition.
                            /// </summary>
                            public static string ToString(bool _Alias, string _Expression)
                            {
                                return ToString(_Alias, "", _Expression);
                            }
                            /// <summary>
                            /// Delegates to Items.Count.ToString with the condition
                            /// '[ITEMPEOPLELIST].[PeopleType]=' plus the integer value of
                            /// Type.Owner, then ' AND ' and _Expression when one is given. The
                            /// default name is passed bare; Items.Count sends it through Sql.Alias,
                            /// which turns it into ' as PeopleItemOwnerCount'. With _Alias false
                            /// the name passed is '' and no alias is produced.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                return Sql.Expression.People.Items.Count.ToString(_Alias,
                                    _Alias ? (_AliasName != "" ? _AliasName : "PeopleItemOwnerCount") : "",
                                    "[ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(PeldeNex.Inventaires.People.Type.Owner).ToString() +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression);
                            }
                        }

                        /// <summary>
                        /// Item links of the current contact in the user role only.
                        /// </summary>
                        public class User
                        {
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }
                            /// <summary>
                            /// The string is an extra filter appended after the role condition.
                            /// </summary>
                            public static string ToString(bool _Alias, string _Expression)
                            {
                                return ToString(_Alias, "", _Expression);
                            }
                            /// <summary>
                            /// Same delegation as Owner but with the integer value of Type.User and
                            /// the bare default name PeopleItemUserCount, which Sql.Alias turns
                            /// into ' as PeopleItemUserCount'.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                return Sql.Expression.People.Items.Count.ToString(_Alias,
                                    _Alias ? (_AliasName != "" ? _AliasName : "PeopleItemUserCount") : "",
                                    "[ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(PeldeNex.Inventaires.People.Type.User).ToString() +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Contient les expressions de la table COMPANY
            /// </summary>
            public class Company
            {
                /// <summary>
                /// Contient les commandes de la table COMPANY
                /// </summary>
                public class Command
                {
                    /// <summary>
                    /// Contient les commandes SELECT de la table COMPANY
                    /// </summary>
                    public class Select
                    {
                        /// <summary>
                        /// Every stored COMPANY column, including CompanyType, followed by the
                        /// computed descriptions; with default aliases these are CompanyPhoneDesc,
                        /// CompanyPhoneMultipleLinesDesc, CompanyEmailDesc,
                        /// CompanyEmailMultipleLinesDesc, CompanyCityDesc,
                        /// CompanyCityMultipleLinesDesc and CompanyDesc. Unlike the PEOPLE list it
                        /// has no item counts. All expressions name [COMPANY] directly, matching
                        /// From below.
                        /// </summary>
                        public static string ToString()
                        {
                            return "SELECT " +
                                "[COMPANY].[Id], " +
                                "[COMPANY].[Id_File], " +
                                "[COMPANY].[CompanyType], " +
                                "[COMPANY].[Code], " +
                                "[COMPANY].[CompanyName], " +
                                "[COMPANY].[Civility], " +
                                "[COMPANY].[Name], " +
                                "[COMPANY].[ForeName], " +
                                "[COMPANY].[Address1], " +
                                "[COMPANY].[Address2], " +
                                "[COMPANY].[PostCode], " +
                                "[COMPANY].[City], " +
                                "[COMPANY].[Country], " +
                                "[COMPANY].[Phone1], " +
                                "[COMPANY].[Phone2], " +
                                "[COMPANY].[Fax], " +
                                "[COMPANY].[Email1], " +
                                "[COMPANY].[Email2], " +
                                "[COMPANY].[WebSite], " +
                                "[COMPANY].[Comment], " +
                                Sql.Expression.Company.Desc.Phone.ToString() + ", " +
                                Sql.Expression.Company.Desc.Phone.MultipleLines.ToString() + ", " +
                                Sql.Expression.Company.Desc.Email.ToString() + ", " +
                                Sql.Expression.Company.Desc.Email.MultipleLines.ToString() + ", " +
                                Sql.Expression.Company.Desc.City.ToString() + ", " +
                                Sql.Expression.Company.Desc.City.MultipleLines.ToString() + ", " +
                                Sql.Expression.Company.Desc.ToString();
                        }
                    }


                    /// <summary>
                    /// Contient les commandes FROM de la table COMPANY
                    /// </summary>
                    public class From
                    {
                        /// <summary>
                        /// The bare table with no joins; the company count subquery reuses this
                        /// text.
                        /// </summary>
                        public static string ToString()
                        {
                            return "FROM [COMPANY]";
                        }
                    }

                    /// <summary>
                    /// Contient les commandes ORDER BY de la table COMPANY
                    /// </summary>
                    public static string OrderBy = "ORDER BY [COMPANY].[CompanyName], [COMPANY].[Name], [COMPANY].[ForeName]";
                }

                /// <summary>
                /// Contient les descriptions de la table COMPANY
                /// </summary>
                public class Desc
                {

                    /// <summary>
                    /// Default alias gives the column name CompanyDesc.
                    /// </summary>
                    public static string ToString()
                    {
                        return ToString(true);
                    }
                    /// <summary>
                    /// Alias flag only; with false the CASE expression is returned bare.
                    /// </summary>
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    /// <summary>
                    /// Company display name: CompanyName when it is non-null and non-empty,
                    /// otherwise civility, name and forename joined by spaces and trimmed. Example:
                    /// CompanyName 'X' gives 'X'; CompanyName NULL with Name 'A', ForeName 'B' and
                    /// Civility '' gives 'A B'.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        string sqlExpression =
                        "(CASE " +
                        "WHEN ([COMPANY].[CompanyName] not null AND [COMPANY].[CompanyName] != '') THEN [COMPANY].[CompanyName] " +
                        "ELSE trim([COMPANY].[Civility] || ' ' || [COMPANY].[Name] || ' ' || [COMPANY].[ForeName]) END)";

                        // A non-empty _AliasName is appended verbatim; only the empty name gets '
                        // as CompanyDesc'.
                        return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyDesc") : "");
                    }

                    /// <summary>
                    /// Contient l'expression du nom de l'entreprise
                    /// </summary>
                    public class CompanyName
                    {
                        /// <summary>
                        /// Default label written with a doubled apostrophe because it is placed
                        /// inside an SQL single-quoted literal.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Nom de l''entreprise : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Nom de l''entreprise : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Nom de l''entreprise : ");
                        }
                        /// <summary>
                        /// Label plus the company name when that name is non-null and non-empty,
                        /// otherwise ''. Example: 'X' gives 'Nom de l'entreprise : X'. _Label must
                        /// have its apostrophes doubled.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[CompanyName] not null AND [COMPANY].[CompanyName] != '' THEN '" + _Label + "' || [COMPANY].[CompanyName] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyNameDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des téléphones
                    /// </summary>
                    public class Phone
                    {
                        /// <summary>
                        /// ' - ' is the default separator between the two company numbers.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Phone1, then the separator and Phone2 only when Phone2 is non-empty,
                        /// trimmed at the ends. Example: 'P' and 'Q' give 'P - Q'; Phone2 NULL
                        /// gives 'P'. A NULL Phone1 makes the result NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Phone1] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Phone2] != '' THEN '" + _Separator + "' || [COMPANY].[Phone2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhoneDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the company phone pair.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// An empty name becomes ' as CompanyPhoneMultipleLinesDesc' only when
                            /// _Alias is true; that text is then appended by Phone.ToString because
                            /// it is non-empty.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return (Sql.Expression.Company.Desc.Phone.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhoneMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone fixe
                    /// </summary>
                    public class Phone1
                    {
                        /// <summary>
                        /// Default label 'Téléphone fixe : ' placed before the company landline.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone fixe : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone fixe : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone fixe : ");
                        }
                        /// <summary>
                        /// Label plus Phone1 when Phone1 is non-empty, else ''. Example: 'P' gives
                        /// 'Téléphone fixe : P'; NULL gives ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Phone1] != '' THEN '" + _Label + "' || [COMPANY].[Phone1] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhone1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone portable
                    /// </summary>
                    public class Phone2
                    {
                        /// <summary>
                        /// Default label 'Téléphone portable : ' placed before the company mobile.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone portable : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone portable : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone portable : ");
                        }
                        /// <summary>
                        /// Label plus Phone2 when Phone2 is non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Phone2] != '' THEN '" + _Label + "' || [COMPANY].[Phone2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhone2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du fax
                    /// </summary>
                    public class Fax
                    {
                        /// <summary>
                        /// Default label 'Fax : ' placed before the company fax.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Fax : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Fax : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Fax : ");
                        }
                        /// <summary>
                        /// Label plus Fax when Fax is non-empty, else ''. Example: 'F' gives 'Fax :
                        /// F'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Fax] != '' THEN '" + _Label + "' || [COMPANY].[Fax] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyFaxDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des emails
                    /// </summary>
                    public class Email
                    {
                        /// <summary>
                        /// ' - ' is the default separator between the two company emails.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Email1, then the separator and Email2 only when Email2 is non-empty,
                        /// trimmed. Example: 'a@x' and 'b@x' give 'a@x - b@x'. A NULL Email1 makes
                        /// the result NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Email1] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Email2] != '' THEN '" + _Separator + "' || [COMPANY].[Email2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmailDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the company email pair.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Computes ' as CompanyEmailMultipleLinesDesc' for an empty name only
                            /// when _Alias is true, and passes '\n' as the separator.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return (Sql.Expression.Company.Desc.Email.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmailMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 1
                    /// </summary>
                    public class Email1
                    {
                        /// <summary>
                        /// Label 'Email : ' placed before Email1; the Email2 builder uses the same
                        /// label.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email1 when Email1 is non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Email1] != '' THEN '" + _Label + "' || [COMPANY].[Email1] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmail1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 2
                    /// </summary>
                    public class Email2
                    {
                        /// <summary>
                        /// Same label 'Email : ' as Email1, applied to Email2.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email2 when Email2 is non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Email2] != '' THEN '" + _Label + "' || [COMPANY].[Email2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmail2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses
                    /// </summary>
                    public class Address
                    {
                        /// <summary>
                        /// Single-line default: ' - ' between the two company address lines.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Address1, then the separator and Address2 only when Address2 is
                        /// non-empty, trimmed. Example: 'L1' and 'L2' give 'L1 - L2'; Address2 ''
                        /// gives 'L1'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Address1] || " +
                            "(CASE " +
                            "WHEN [COMPANY].[Address2] != '' THEN '" + _Separator + "' || [COMPANY].[Address2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the company address, handing a fixed name straight to
                        /// Address.ToString.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                // The bare name CompanyAddressMultipleLinesDesc is appended as
                                // written right after the expression.
                                return Sql.Expression.Company.Desc.Address.ToString(
                                        true,
                                        "CompanyAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is passed but Address.ToString does
                            /// not append it.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Company.Desc.Address.ToString(
                                        _Alias,
                                        "CompanyAddressMultipleLinesDesc",
                                        "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Company.Desc.Address.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses complètes
                    /// </summary>
                    public class CompleteAddress
                    {
                        /// <summary>
                        /// Complete company address on one line, ' - ' between the street part and
                        /// the city part.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Street lines, separator, then the city line built with its own ' '
                        /// separator. Example with ' - ': Address1 'L1', Address2 '', PostCode
                        /// '75001', City 'C', Country 'K' gives 'L1 - 75001 C (K)'; the newline
                        /// variant gives 'L1\n75001 C (K)'. Inner builders run with alias off so
                        /// the alias appears only once, at the end.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                                Sql.Expression.Company.Desc.Address.ToString(false, "", _Separator) +
                                " || '" + _Separator + "' || " +
                                Sql.Expression.Company.Desc.City.ToString(false);

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCompleteAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the complete company address with a fixed default name.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                // The bare name CompanyCompleteAddressMultipleLinesDesc is
                                // appended as written by CompleteAddress.ToString.
                                return Sql.Expression.Company.Desc.CompleteAddress.ToString(
                                        true,
                                        "CompanyCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is passed but not appended.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Company.Desc.CompleteAddress.ToString(
                                        _Alias,
                                        "CompanyCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Company.Desc.CompleteAddress.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des villes
                    /// </summary>
                    public class City
                    {
                        /// <summary>
                        /// ' ' is the default gap between the city and the bracketed country.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " ");
                        }
                        /// <summary>
                        /// Post code, space and city, then the separator and '(' country ')' when
                        /// Country is non-empty, trimmed. Example: '75001', 'C', 'K' gives '75001 C
                        /// (K)'; an empty PostCode gives 'C'. A NULL PostCode or City makes the
                        /// whole value NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[PostCode] || ' ' || [COMPANY].[City] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Country] != '' THEN '" + _Separator + "' || '(' || [COMPANY].[Country] || ')' " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCityDesc") : "");
                        }

                        /// <summary>
                        /// Newline form: the bracketed country goes on its own line.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Calls City.ToString with '\n', so '75001 C (K)' becomes '75001
                            /// C\n(K)'; the default ' as CompanyCityMultipleLinesDesc' is computed
                            /// only when _Alias is true.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return Sql.Expression.Company.Desc.City.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCityMultipleLinesDesc") : "",
                                        "\n");
                            }
                        }
                    }
                }

                /// <summary>
                /// Contient les expressions d'agrégation de la table COMPANY
                /// </summary>
                public class Aggregate
                {
                    /// <summary>
                    /// Contient l'expression du nombre d'entreprises
                    /// </summary>
                    public class Count
                    {
                        /// <summary>
                        /// Counts companies of the current file with no type filter, alias
                        /// CompanyCount.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "", PeldeNex.Inventaires.Company.Type.None);
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "", PeldeNex.Inventaires.Company.Type.None);
                        }
                        /// <summary>
                        /// The string is an alias name here; in the (bool, string) overload it is
                        /// an extra WHERE condition.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "", PeldeNex.Inventaires.Company.Type.None);
                        }
                        /// <summary>
                        /// Filter only, Type.None, alias name left empty for the default.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression)
                        {
                            return ToString(_Alias, "", _Expression, PeldeNex.Inventaires.Company.Type.None);
                        }
                        /// <summary>
                        /// Filter plus type, alias name left empty for the default.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression, PeldeNex.Inventaires.Company.Type _Type)
                        {
                            return ToString(_Alias, "", _Expression, _Type);
                        }
                        /// <summary>
                        /// Scalar subquery counting distinct COMPANY rows whose Id_File equals the
                        /// outer [USERFILE].[Id], so the enclosing query must include USERFILE. Any
                        /// type other than Type.None adds 'AND CompanyType=' with the enum's
                        /// integer value, and a non-empty _Expression is ANDed last. Example for
                        /// Type.None and '': 'COALESCE((SELECT COUNT(DISTINCT [COMPANY].[Id]) FROM
                        /// [COMPANY] WHERE [COMPANY].[Id_File] = [USERFILE].[Id]), 0)'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Expression, PeldeNex.Inventaires.Company.Type _Type)
                        {
                            string sqlExpression =
                                "COALESCE((SELECT COUNT(DISTINCT [COMPANY].[Id]) " +
                                    Sql.Expression.Company.Command.From.ToString() +
                                    " WHERE [COMPANY].[Id_File] = [USERFILE].[Id]" +
                                        (_Type != PeldeNex.Inventaires.Company.Type.None ?
                                        " AND CompanyType=" + Convert.ToInt32(_Type).ToString() : "") +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression +
                                    "), 0)";

                            // Sql.Alias adds ' as ' to a bare name; an empty name gives ' as
                            // CompanyCount'.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as CompanyCount") : "");
                        }
                    }

                }
            }


            /// <summary>
            /// Contient les expressions de la table CONTRACT
            /// </summary>
            public class Contract
            {
                /// <summary>
                /// Contient les commandes de la table CONTRACT
                /// </summary>
                public class Command
                {
                    /// <summary>
                    /// Contient les commandes SELECT de la table CONTRACT
                    /// </summary>
                    public class Select
                    {
                        /// <summary>
                        /// Stored CONTRACT columns plus the linked company's display name and city
                        /// line, which arrive with the column names CompanyDesc and
                        /// CompanyCityDesc. Those two expressions read [COMPANY] columns, so this
                        /// list needs the join supplied by From below; for a contract with no
                        /// company every [COMPANY] column is NULL, the CASE falls to ELSE, and trim
                        /// of a NULL concatenation gives NULL for both columns.
                        /// </summary>
                        public static string ToString()
                        {
                            return "SELECT " +
                                "[CONTRACT].[Id], " +
                                "[CONTRACT].[Id_File], " +
                                "[CONTRACT].[Id_Company], " +
                                "[CONTRACT].[ContractType], " +
                                "[CONTRACT].[Code], " +
                                "[CONTRACT].[ContractNo], " +
                                "[CONTRACT].[ContractRef], " +
                                "[CONTRACT].[BeginDate], " +
                                "[CONTRACT].[EndDate], " +
                                "[CONTRACT].[Amount], " +
                                "[CONTRACT].[Comment], " +
                                Sql.Expression.Company.Desc.ToString() + ", " +
                                "\r\n" +
                                Sql.Expression.Company.Desc.City.ToString();
                        }
                    }


                    /// <summary>
                    /// Contient les commandes FROM de la table CONTRACT
                    /// </summary>
                    public class From
                    {
                        /// <summary>
                        /// LEFT JOIN keeps contracts that have no linked company, and exposes the
                        /// company under its plain name [COMPANY] so the Company and Contract
                        /// description builders resolve against it.
                        /// </summary>
                        public static string ToString()
                        {
                            return "FROM [CONTRACT] " +
                                "LEFT JOIN [COMPANY] ON [COMPANY].[Id]=[CONTRACT].[Id_Company]";
                        }
                    }

                    /// <summary>
                    /// Contient les commandes ORDER BY de la table CONTRACT
                    /// </summary>
                    public static string OrderBy = "ORDER BY [CONTRACT].[BeginDate], [CONTRACT].[ContractNo]";
                }

                /// <summary>
                /// Contient les descriptions de la table CONTRACT
                /// </summary>
                public class Desc
                {

                    /// <summary>
                    /// Default alias gives CompanyDesc, the same column name the Company builder
                    /// uses, since the value describes the contract's company.
                    /// </summary>
                    public static string ToString()
                    {
                        return ToString(true);
                    }
                    public static string ToString(bool _Alias)
                    {
                        return ToString(_Alias, "");
                    }
                    public static string ToString(string _AliasName)
                    {
                        return ToString(true, _AliasName);
                    }
                    /// <summary>
                    /// Same CASE as the Company builder over [COMPANY] columns; it only resolves
                    /// when the enclosing query joins COMPANY under that name, as
                    /// Contract.Command.From does.
                    /// </summary>
                    public static string ToString(bool _Alias, string _AliasName)
                    {
                        string sqlExpression =
                        "(CASE " +
                        "WHEN ([COMPANY].[CompanyName] not null AND [COMPANY].[CompanyName] != '') THEN [COMPANY].[CompanyName] " +
                        "ELSE trim([COMPANY].[Civility] || ' ' || [COMPANY].[Name] || ' ' || [COMPANY].[ForeName]) END)";

                        // A non-empty _AliasName is appended verbatim; empty gives ' as
                        // CompanyDesc'.
                        return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyDesc") : "");
                    }

                    /// <summary>
                    /// Contient l'expression du nom de l'entreprise
                    /// </summary>
                    public class CompanyName
                    {
                        /// <summary>
                        /// Default label with a doubled apostrophe because it sits inside an SQL
                        /// single-quoted literal.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Nom de l''entreprise : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Nom de l''entreprise : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Nom de l''entreprise : ");
                        }
                        /// <summary>
                        /// Label plus the joined company's name when non-null and non-empty, else
                        /// ''; with no linked company the name is NULL and the result is ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[CompanyName] not null AND [COMPANY].[CompanyName] != '' THEN '" + _Label + "' || [COMPANY].[CompanyName] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyNameDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des téléphones
                    /// </summary>
                    public class Phone
                    {
                        /// <summary>
                        /// ' - ' default separator for the contract company's numbers.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Phone1 of the joined company, then separator and Phone2 when Phone2 is
                        /// non-empty. With no linked company Phone1 is NULL, so the whole result is
                        /// NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Phone1] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Phone2] != '' THEN '" + _Separator + "' || [COMPANY].[Phone2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhoneDesc") : "");
                        }

                        /// <summary>
                        /// Newline form built on the Contract version of the phone builder, so it
                        /// reads the same joined [COMPANY] row.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// For an empty name and _Alias true the text ' as
                            /// CompanyPhoneMultipleLinesDesc' is computed here and appended by the
                            /// inner call.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return (Sql.Expression.Contract.Desc.Phone.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhoneMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone fixe
                    /// </summary>
                    public class Phone1
                    {
                        /// <summary>
                        /// Labelled landline of the contract's company.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone fixe : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone fixe : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone fixe : ");
                        }
                        /// <summary>
                        /// Label plus the joined company's Phone1 when non-empty, else ''; a
                        /// missing company gives ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Phone1] != '' THEN '" + _Label + "' || [COMPANY].[Phone1] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhone1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du téléphone portable
                    /// </summary>
                    public class Phone2
                    {
                        /// <summary>
                        /// Labelled mobile of the contract's company.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Téléphone portable : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Téléphone portable : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Téléphone portable : ");
                        }
                        /// <summary>
                        /// Label plus the joined company's Phone2 when non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Phone2] != '' THEN '" + _Label + "' || [COMPANY].[Phone2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyPhone2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression du fax
                    /// </summary>
                    public class Fax
                    {
                        /// <summary>
                        /// Labelled fax of the contract's company.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Fax : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Fax : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Fax : ");
                        }
                        /// <summary>
                        /// Label plus the joined company's Fax when non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Fax] != '' THEN '" + _Label + "' || [COMPANY].[Fax] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyFaxDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des emails
                    /// </summary>
                    public class Email
                    {
                        /// <summary>
                        /// ' - ' default separator for the contract company's emails.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Email1 of the joined company, then separator and Email2 when Email2 is
                        /// non-empty; NULL when there is no linked company.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Email1] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Email2] != '' THEN '" + _Separator + "' || [COMPANY].[Email2] " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmailDesc") : "");
                        }

                        /// <summary>
                        /// Newline form built on the Contract email builder.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Computes ' as CompanyEmailMultipleLinesDesc' for an empty name when
                            /// _Alias is true, passing '\n' as the separator.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return (Sql.Expression.Contract.Desc.Email.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmailMultipleLinesDesc") : "",
                                        "\n"));
                            }
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 1
                    /// </summary>
                    public class Email1
                    {
                        /// <summary>
                        /// Label 'Email : ' before the contract company's Email1.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email1 when non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Email1] != '' THEN '" + _Label + "' || [COMPANY].[Email1] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmail1Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'email 2
                    /// </summary>
                    public class Email2
                    {
                        /// <summary>
                        /// Label 'Email : ' before the contract company's Email2.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "Email : ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "Email : ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "Email : ");
                        }
                        /// <summary>
                        /// Label plus Email2 when non-empty, else ''.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Label)
                        {
                            string sqlExpression =
                            "trim((CASE " +
                            "WHEN [COMPANY].[Email2] != '' THEN '" + _Label + "' || [COMPANY].[Email2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyEmail2Desc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses
                    /// </summary>
                    public class Address
                    {
                        /// <summary>
                        /// ' - ' default separator for the contract company's address lines.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Address1 of the joined company, then separator and Address2 when
                        /// Address2 is non-empty, trimmed; NULL when there is no linked company.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[Address1] || " +
                            "(CASE " +
                            "WHEN [COMPANY].[Address2] != '' THEN '" + _Separator + "' || [COMPANY].[Address2] " +
                            "ELSE '' END))";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form of the contract company address with a fixed name.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                // The bare name CompanyAddressMultipleLinesDesc is appended as
                                // written by the Contract address builder.
                                return Sql.Expression.Contract.Desc.Address.ToString(
                                        true,
                                        "CompanyAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is passed but not appended.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Contract.Desc.Address.ToString(
                                        _Alias,
                                        "CompanyAddressMultipleLinesDesc",
                                        "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Contract.Desc.Address.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des adresses complètes
                    /// </summary>
                    public class CompleteAddress
                    {
                        /// <summary>
                        /// Complete address of the contract's company on one line.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " - ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " - ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " - ");
                        }
                        /// <summary>
                        /// Contract address builder, separator, then Contract city builder with its
                        /// own ' ' separator, both with alias off. Example with ' - ': 'L1', '',
                        /// '75001', 'C', '' gives 'L1 - 75001 C'. If either half is NULL because no
                        /// company is linked, || makes the whole value NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                                Sql.Expression.Contract.Desc.Address.ToString(false, "", _Separator) +
                                " || '" + _Separator + "' || " +
                                Sql.Expression.Contract.Desc.City.ToString(false);

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCompleteAddressDesc") : "");
                        }

                        /// <summary>
                        /// Newline form with the fixed name
                        /// CompanyCompleteAddressMultipleLinesDesc.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                // The bare fixed name is appended as written by
                                // CompleteAddress.ToString.
                                return Sql.Expression.Contract.Desc.CompleteAddress.ToString(
                                        true,
                                        "CompanyCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            /// <summary>
                            /// With _Alias false the fixed name is passed but not appended.
                            /// </summary>
                            public static string ToString(bool _Alias)
                            {
                                return Sql.Expression.Contract.Desc.CompleteAddress.ToString(
                                        _Alias,
                                        "CompanyCompleteAddressMultipleLinesDesc",
                                        "\n");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return Sql.Expression.Contract.Desc.CompleteAddress.ToString(
                                        true,
                                        _AliasName,
                                        "\n");
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions des villes
                    /// </summary>
                    public class City
                    {
                        /// <summary>
                        /// ' ' default gap before the bracketed country of the contract's company.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", " ");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", " ");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, " ");
                        }
                        /// <summary>
                        /// Post code, city and bracketed country of the joined company, trimmed.
                        /// Example: '75001', 'C', 'K' gives '75001 C (K)'; NULL when no company is
                        /// linked.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                            "trim([COMPANY].[PostCode] || ' ' || [COMPANY].[City] || " +
                            "CASE " +
                            "WHEN [COMPANY].[Country] != '' THEN '" + _Separator + "' || '(' || [COMPANY].[Country] || ')' " +
                            "ELSE '' END)";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCityDesc") : "");
                        }

                        /// <summary>
                        /// Newline form: the bracketed country moves to its own line.
                        /// </summary>
                        public class MultipleLines
                        {
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            /// <summary>
                            /// Calls the Contract city builder with '\n'; the default ' as
                            /// CompanyCityMultipleLinesDesc' is computed only when _Alias is true.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return Sql.Expression.Contract.Desc.City.ToString(
                                        _Alias,
                                        _Alias ? (_AliasName != string.Empty ? _AliasName : " as CompanyCityMultipleLinesDesc") : "",
                                        "\n");
                            }
                        }
                    }
                }

                /// <summary>
                /// Contient les expressions d'agrégation de la table CONTRACT
                /// </summary>
                public class Aggregate
                {
                    /// <summary>
                    /// Contient l'expression du nombre de contrats
                    /// </summary>
                    public class Count
                    {
                        /// <summary>
                        /// Counts contracts of the current file with no type filter, alias
                        /// ContractCount.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "", PeldeNex.Inventaires.Contract.Type.None);
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "", PeldeNex.Inventaires.Contract.Type.None);
                        }
                        /// <summary>
                        /// The string is an alias name here; in the (bool, string) overload it is a
                        /// WHERE condition.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "", PeldeNex.Inventaires.Contract.Type.None);
                        }
                        /// <summary>
                        /// Filter only, Type.None, default alias name.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression)
                        {
                            return ToString(_Alias, "", _Expression, PeldeNex.Inventaires.Contract.Type.None);
                        }
                        /// <summary>
                        /// Filter plus contract type, default alias name.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression, PeldeNex.Inventaires.Contract.Type _Type)
                        {
                            return ToString(_Alias, "", _Expression, _Type);
                        }
                        /// <summary>
                        /// Scalar subquery counting distinct CONTRACT rows of the outer
                        /// [USERFILE].[Id]; its FROM is Contract.Command.From, so the LEFT JOIN to
                        /// COMPANY is present and _Expression may test [COMPANY] columns. The join
                        /// adds at most one company per contract, and COUNT(DISTINCT) keeps the
                        /// count per contract either way. Any type other than Type.None adds 'AND
                        /// ContractType=' with the enum's integer value.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Expression, PeldeNex.Inventaires.Contract.Type _Type)
                        {
                            string sqlExpression =
                                "COALESCE((SELECT COUNT(DISTINCT [CONTRACT].[Id]) " +
                                    Sql.Expression.Contract.Command.From.ToString() +
                                    " WHERE [CONTRACT].[Id_File] = [USERFILE].[Id]" +
                                        (_Type != PeldeNex.Inventaires.Contract.Type.None ?
                                        " AND ContractType=" + Convert.ToInt32(_Type).ToString() : "") +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression +
                                    "), 0)";

                            // An empty name gives ' as ContractCount'; a bare name gets ' as '
                            // added by Sql.Alias.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ContractCount") : "");
                        }
                    }

                }
            }

            /// <summary>
            /// Contient les expressions de la table ITEM
            /// </summary>
            public class Item
            {
                /// <summary>
                /// Contient les commandes de la table ITEM
                /// </summary>
                public class Command
                {
                    /// <summary>
                    /// Contient les commandes SELECT de la table ITEM
                    /// </summary>
                    public class Select
                    {
                        /// <summary>
                        /// SELECT DISTINCT over the ITEM columns plus computed ones aliased
                        /// CategoryDesc, LocationDesc, PeopleOwnerDesc, PeopleUserDesc,
                        /// MarketValue, StatusDesc and StatusColor. From below joins several
                        /// one-to-many tables (people links, market values), which repeat an item
                        /// row; since no column from those joined rows is selected, the repeated
                        /// rows are identical and DISTINCT folds them back to one per item. Owner,
                        /// user and market value come from correlated subqueries on [ITEM].[Id]
                        /// rather than from the joins.
                        /// </summary>
                        public static string ToString()
                        {
                            return "SELECT DISTINCT " +
                                "[ITEM].[Id], " +
                                "[ITEM].[Id_File], " +
                                "[ITEM].[Id_Status], " +
                                "[ITEM].[Id_Supplier], " +
                                "[ITEM].[Id_GuaranteeContract], " +
                                "[ITEM].[Id_MaintenanceContract], " +
                                "[ITEM].[Id_InsuranceContract], " +
                                "[ITEM].[Id_RentContract], " +
                                "[ITEM].[Id_Category], " +
                                "[ITEM].[Id_Location], " +
                                "[ITEM].[Code], " +
                                "[ITEM].[BarCode], " +
                                "[ITEM].[Title], " +
                                "[ITEM].[Quantity], " +
                                "[ITEM].[Brand], " +
                                "[ITEM].[Model], " +
                                "[ITEM].[SerialNo], " +
                                "[ITEM].[Category], " +
                                "[ITEM].[Location], " +
                                "[ITEM].[Condition], " +
                                "[ITEM].[ItemLevel], " +
                                "[ITEM].[Description], " +
                                "[ITEM].[Detail], " +
                                "[ITEM].[PurchaseNo], " +
                                "[ITEM].[PurchaseDate], " +
                                "[ITEM].[PurchasePrice], " +
                                "[ITEM].[Comment], " +
                                "[ITEM].[WebSite], " +
                                "[ITEM].[Misc01], " +
                                "[ITEM].[Misc02], " +
                                "[ITEM].[Misc03], " +
                                "[ITEM].[Misc04], " +
                                "[ITEM].[Misc05], " +
                                "[ITEM].[Misc06], " +
                                "[ITEM].[Misc07], " +
                                "[ITEM].[Misc08], " +
                                "[ITEM].[Misc09], " +
                                "[ITEM].[Misc10], " +
                                "[ITEM].[Misc11], " +
                                "[ITEM].[Misc12], " +
                                Sql.Expression.Item.Desc.Category.ToString() + ", " +
                                Sql.Expression.Item.Desc.Location.ToString() + ", " +
                                Sql.Expression.Item.People.Owner.Desc.ToString() + ", " +
                                Sql.Expression.Item.People.User.Desc.ToString() + ", " +
                                Sql.Expression.Item.MarketValue.LastValue.ToString() + ", " +
                                Sql.Expression.Item.Status.Desc.ToString() + ", " +
                                Sql.Expression.Item.Status.Color.ToString();
                        }
                    }

                    /// <summary>
                    /// Contient les commandes FROM de la table ITEM
                    /// </summary>
                    public class From
                    {
                        /// <summary>
                        /// Joins everything the item expressions and filters may refer to: status,
                        /// market values, category and location trees, people links and, under
                        /// distinct aliases, the owner and user contacts and each contract kind
                        /// with its company. Because PEOPLE, COMPANY and CONTRACT appear only under
                        /// aliases here, outer-query references must use those alias names. Every
                        /// join is LEFT, so items lacking any link still appear.
                        /// </summary>
                        public static string ToString()
                        {
                            // Used both by Item.Command and as the FROM of the item count
                            // subquery; changing a join changes both, and the count relies on
                            // COUNT(DISTINCT [ITEM].[Id]) to ignore the duplicate rows these joins
                            // create.
                            return "FROM [ITEM] " +
                                "LEFT JOIN [CUSTOMLAB] ON [ITEM].[Id_File] = [CUSTOMLAB].[Id_File] " +

                                "LEFT JOIN [STATUS] ON [STATUS].[Id]=[ITEM].[Id_Status] " +
                                "LEFT JOIN [MARKETVALUE] ON [MARKETVALUE].[Id_Item]=[ITEM].[Id] " +

                                "LEFT JOIN [TREE_CATEGORY] ON [TREE_CATEGORY].[Id]=[ITEM].[Id_Category] " +
                                "LEFT JOIN [TREE_LOCATION] ON [TREE_LOCATION].[Id]=[ITEM].[Id_Location] " +
                                "LEFT JOIN [ITEMPEOPLELIST] ON [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id] " +

                                "LEFT JOIN [PEOPLE] AS PEOPLE_OWNER ON ([ITEMPEOPLELIST].[Id_People]=[PEOPLE_OWNER].[Id] " +
                                    "AND [ITEMPEOPLELIST].[PeopleType]=1) " +

                                "LEFT JOIN [PEOPLE] AS PEOPLE_USER ON ([ITEMPEOPLELIST].[Id_People]=[PEOPLE_USER].[Id] " +
                                    "AND [ITEMPEOPLELIST].[PeopleType]=2) " +

                                "LEFT JOIN [COMPANY] AS COMPANY_SUPPLIER ON [COMPANY_SUPPLIER].[Id]=[ITEM].[Id_Supplier] " +

                                "LEFT JOIN [CONTRACT] AS CONTRACT_GUARANTEE ON [CONTRACT_GUARANTEE].[Id]=[ITEM].[Id_GuaranteeContract] " +
                                "LEFT JOIN [COMPANY] AS COMPANY_GUARANTEE ON [COMPANY_GUARANTEE].[Id]=[CONTRACT_GUARANTEE].[Id_Company] " +

                                "LEFT JOIN [CONTRACT] AS CONTRACT_MAINTENANCE ON [CONTRACT_MAINTENANCE].[Id]=[ITEM].[Id_MaintenanceContract] " +
                                "LEFT JOIN [COMPANY] AS COMPANY_MAINTENANCE ON [COMPANY_MAINTENANCE].[Id]=[CONTRACT_MAINTENANCE].[Id_Company] " +

                                "LEFT JOIN [CONTRACT] AS CONTRACT_INSURANCE ON [CONTRACT_INSURANCE].[Id]=[ITEM].[Id_InsuranceContract] " +
                                "LEFT JOIN [COMPANY] AS COMPANY_INSURANCE ON [COMPANY_INSURANCE].[Id]=[CONTRACT_INSURANCE].[Id_Company] " +

                                "LEFT JOIN [CONTRACT] AS CONTRACT_RENT ON [CONTRACT_RENT].[Id]=[ITEM].[Id_RentContract] " +
                                "LEFT JOIN [COMPANY] AS COMPANY_RENT ON [COMPANY_RENT].[Id]=[CONTRACT_RENT].[Id_Company] ";
                        }
                    }

                    /// <summary>
                    /// Contient les commandes ORDER BY de la table ITEM
                    /// </summary>
                    public class OrderBy
                    {
                        public static string ToString()
                        {
                            return "ORDER BY [ITEM].[Code], [ITEM].[Designation], [ITEM].[Title]";
                        }
                    }
                }

                /// <summary>
                /// Contient les descriptions de la table ITEM
                /// </summary>
                public class Desc
                {

                    /// <summary>
                    /// Contient l'expression de la catégorie
                    /// </summary>
                    public class Category
                    {
                        /// <summary>
                        /// Default alias gives CategoryDesc.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        /// <summary>
                        /// The full path of the item's category node; it needs the TREE_CATEGORY
                        /// join from Item.Command.From and is NULL when the item has no category.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            string sqlExpression = "[TREE_CATEGORY].[NodeFullPath]";

                            // A non-empty _AliasName is appended verbatim; empty gives ' as
                            // CategoryDesc'.
                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as CategoryDesc") : "");
                        }
                    }

                    /// <summary>
                    /// Contient l'expression de l'emplacement
                    /// </summary>
                    public class Location
                    {
                        /// <summary>
                        /// Default alias gives LocationDesc.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        /// <summary>
                        /// The full path of the item's location node, needing the TREE_LOCATION
                        /// join; NULL when the item has no location.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            string sqlExpression = "[TREE_LOCATION].[NodeFullPath]";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as LocationDesc") : "");
                        }
                    }

                }

                /// <summary>
                /// Contient les expressions d'agrégation de la table ITEM
                /// </summary>
                public class Aggregate
                {
                    public Aggregate()
                    {

                    }
                    /// <summary>
                    /// Contient l'expression du nombre de biens
                    /// </summary>
                    public class Count
                    {
                        /// <summary>
                        /// Counts items of the current file with no extra condition, alias
                        /// ItemCount.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "", "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "", "");
                        }
                        /// <summary>
                        /// The string is an alias name here; the (bool, string) overload treats it
                        /// as a WHERE condition, which is how the alarm counts call it.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName, "");
                        }
                        /// <summary>
                        /// Filter only, default alias name.
                        /// </summary>
                        public static string ToString(bool _Alias, string _Expression)
                        {
                            return ToString(_Alias, "", _Expression);
                        }
                        /// <summary>
                        /// Scalar subquery counting distinct ITEM rows of the outer
                        /// [USERFILE].[Id], using the full Item FROM so that _Expression can test
                        /// [STATUS], the tree tables or any aliased contact, contract or company.
                        /// COUNT(DISTINCT [ITEM].[Id]) counts each item once even when the joins
                        /// repeat it. Example: _Expression '[ITEM].[Quantity]&gt;1' gives '...
                        /// WHERE [ITEM].[Id_File] = [USERFILE].[Id] AND [ITEM].[Quantity]&gt;1),
                        /// 0)'.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Expression)
                        {
                            string sqlExpression =
                                "COALESCE((SELECT COUNT(DISTINCT [ITEM].[Id]) " +
                                    Sql.Expression.Item.Command.From.ToString() +
                                    " WHERE [ITEM].[Id_File] = [USERFILE].[Id]" +
                                        (_Expression != string.Empty ? " AND " : "") + _Expression +
                                    "), 0)";

                            // An empty name gives ' as ItemCount'; a bare name gets ' as ' from
                            // Sql.Alias.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ItemCount") : "");
                        }
                    }
                }

                /// <summary>
                /// Contient les expressions liées aux contacts
                /// </summary>
                public class People
                {
                    public People()
                    {

                    }

                    /// <summary>
                    /// Contient les commandes de la table ITEMPEOPLELIST
                    /// </summary>
                    public class Command
                    {
                        public Command()
                        {

                        }

                        /// <summary>
                        /// Contient les commandes SELECT de la table ITEMPEOPLELIST
                        /// </summary>
                        public class Select
                        {
                            /// <summary>
                            /// Lists the item-person link columns, the contact's image and a set of
                            /// PEOPLE descriptions, aliased PeopleDesc, CompanyNameDesc,
                            /// PeopleAddressDesc, PeopleCompleteAddressDesc, PeopleCityDesc,
                            /// PeopleEmailDesc, PeopleEmail1Desc, PeoplePhoneDesc,
                            /// PeoplePhone1Desc, PeoplePhone2Desc and PeopleFaxDesc. These read
                            /// [PEOPLE] by its plain name, which From below provides.
                            /// </summary>
                            public static string ToString()
                            {
                                // CompanyName is called with an empty label, so that column holds
                                // just the company name or ''.
                                return
                                    "SELECT DISTINCT " +
                                    "[ITEMPEOPLELIST].[Id], " +
                                    "[ITEMPEOPLELIST].[Id_File], " +
                                    "[ITEMPEOPLELIST].[Id_Item], " +
                                    "[ITEMPEOPLELIST].[Id_People], " +
                                    "[ITEMPEOPLELIST].[Pos], " +
                                    "[ITEMPEOPLELIST].[RateShare], " +
                                    "[ITEMPEOPLELIST].[Description], " +
                                    "[ITEMPEOPLELIST].[Comment], " +
                                    "[PEOPLE].[Img]," +
                                    Sql.Expression.People.Desc.ToString() + ", " +
                                    Sql.Expression.People.Desc.CompanyName.ToString(true, "", "") + ", " +
                                    Sql.Expression.People.Desc.Address.ToString() + ", " +
                                    Sql.Expression.People.Desc.CompleteAddress.ToString() + ", " +
                                    Sql.Expression.People.Desc.City.ToString() + ", " +
                                    Sql.Expression.People.Desc.Email.ToString() + ", " +
                                    Sql.Expression.People.Desc.Email1.ToString() + ", " +
                                    Sql.Expression.People.Desc.Phone.ToString() + ", " +
                                    Sql.Expression.People.Desc.Phone1.ToString() + ", " +
                                    Sql.Expression.People.Desc.Phone2.ToString() + ", " +
                                    Sql.Expression.People.Desc.Fax.ToString();
                            }
                        }

                        /// <summary>
                        /// FROM for the item-person list: each link row with its contact joined
                        /// under the plain name PEOPLE.
                        /// </summary>
                        public class From
                        {
                            public static string ToString()
                            {
                                // LEFT JOIN keeps link rows whose contact row is missing; their
                                // PEOPLE columns and descriptions are then NULL.
                                return "FROM [ITEMPEOPLELIST] LEFT JOIN [PEOPLE] ON [ITEMPEOPLELIST].[Id_People]=[PEOPLE].[Id]";
                            }
                        }

                        /// <summary>
                        /// Sorting for the item-person list.
                        /// </summary>
                        public class OrderBy
                        {
                            public static string ToString()
                            {
                                // Sorts by the output column PeopleDesc, which exists only because
                                // the Select above includes People.Desc with its default alias.
                                return "ORDER BY [PeopleDesc]";
                            }
                        }
                    }
                    /// <summary>
                    /// Contient les descriptions de la table PEOPLE
                    /// </summary>
                    public class Desc
                    {

                        /// <summary>
                        /// All linked people of the item, any role, joined by '; ', alias
                        /// PeopleDesc.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        /// <summary>
                        /// Restricts to one role while keeping the default alias.
                        /// </summary>
                        public static string ToString(PeldeNex.Inventaires.People.Type _PeopleType)
                        {
                            return ToString(true, "", _PeopleType);
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        /// <summary>
                        /// Alias name only; role None, so every linked person is listed.
                        /// </summary>
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        /// <summary>
                        /// Alias name and role, the form the Owner and User builders below call.
                        /// </summary>
                        public static string ToString(string _AliasName, PeldeNex.Inventaires.People.Type _PeopleType)
                        {
                            return ToString(true, _AliasName, _PeopleType);
                        }
                        /// <summary>
                        /// Adds the default separator '; ' and role None.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ", PeldeNex.Inventaires.People.Type.None);
                        }
                        /// <summary>
                        /// Adds the default separator '; ' for the given role.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, PeldeNex.Inventaires.People.Type _PeopleType)
                        {
                            return ToString(_Alias, _AliasName, "; ", _PeopleType);
                        }
                        /// <summary>
                        /// Builds a scalar subquery that joins, with the separator, the display
                        /// names of the people linked to the outer query's [ITEM].[Id], so it needs
                        /// ITEM in the enclosing query. It joins its own unaliased PEOPLE,
                        /// independent of the PEOPLE_OWNER and PEOPLE_USER aliases of the item
                        /// FROM. Example: two linked people named 'A' and 'B' give 'A; B'; no link
                        /// gives NULL, since GROUP_CONCAT over no rows is NULL.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator, PeldeNex.Inventaires.People.Type _PeopleType)
                        {
                            // Only a role other than Type.None narrows the links, by the integer
                            // value of the enum; with None owners and users are listed together.
                            string peopleTypeClause = (_PeopleType != PeldeNex.Inventaires.People.Type.None ? " AND [ITEMPEOPLELIST].[PeopleType]=" + Convert.ToInt32(_PeopleType).ToString() : "");

                            // This CASE has no 'not null' test, but a NULL CompanyName still
                            // reaches ELSE because the NULL comparison is not true. A link whose
                            // person row is missing makes the ELSE value NULL, and GROUP_CONCAT
                            // skips NULL values. _Separator is spliced between quotes, so
                            // apostrophes in it must be doubled.
                            string sqlExpression =
                            "(SELECT GROUP_CONCAT(" +
                                "CASE " +
                                "WHEN [PEOPLE].[CompanyName] != '' THEN [PEOPLE].[CompanyName] " +
                                "ELSE trim([PEOPLE].[Civility] || ' ' || [PEOPLE].[Name] || ' ' || [PEOPLE].[ForeName]) " +
                                "END" +
                                ", '" + _Separator + "') " +
                            "FROM [ITEMPEOPLELIST] " +
                            "LEFT JOIN [PEOPLE] ON [PEOPLE].[Id]=[ITEMPEOPLELIST].[Id_People] " +
                            "WHERE [ITEMPEOPLELIST].[Id_Item]=[ITEM].[Id]" + peopleTypeClause + " ORDER BY [ITEMPEOPLELIST].[Id])";

                            // Going through Sql.Alias lets the Owner and User builders pass bare
                            // names such as PeopleOwnerDesc and still get ' as PeopleOwnerDesc'.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as PeopleDesc") : "");
                        }

                    }

                    /// <summary>
                    /// Item users: the item-people description restricted to the user role.
                    /// </summary>
                    public class User
                    {
                        public User()
                        {
                        }
                        /// <summary>
                        /// Contient les descriptions des utilisateurs de la table PEOPLE
                        /// </summary>
                        public class Desc
                        {

                            /// <summary>
                            /// Every overload funnels into the three-argument form below.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return ToString(_Alias, _AliasName, "; ");
                            }
                            /// <summary>
                            /// Delegates to Item.People.Desc.ToString with the fixed name
                            /// PeopleUserDesc and Type.User; that call sets alias on and separator
                            /// '; ', and Sql.Alias turns the name into ' as PeopleUserDesc', the
                            /// column the item SELECT exposes.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Separator)
                            {
                                return Sql.Expression.Item.People.Desc.ToString("PeopleUserDesc", PeldeNex.Inventaires.People.Type.User);
                            }

                        }
                    }

                    /// <summary>
                    /// Item owners: the item-people description restricted to the owner role.
                    /// </summary>
                    public class Owner
                    {
                        public Owner()
                        {
                        }
                        /// <summary>
                        /// Contient les descriptions des propriétaires de la table PEOPLE
                        /// </summary>
                        public class Desc
                        {

                            /// <summary>
                            /// Every overload funnels into the three-argument form below.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "");
                            }
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName);
                            }
                            public static string ToString(bool _Alias, string _AliasName)
                            {
                                return ToString(_Alias, _AliasName, "; ");
                            }
                            /// <summary>
                            /// Delegates to Item.People.Desc.ToString with the fixed name
                            /// PeopleOwnerDesc and Type.Owner, giving a '; '-joined list aliased '
                            /// as PeopleOwnerDesc'.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Separator)
                            {
                                return Sql.Expression.Item.People.Desc.ToString("PeopleOwnerDesc", PeldeNex.Inventaires.People.Type.Owner);
                            }

                        }
                    }

                }

                /// <summary>
                /// Contient les expressions de la valeur marchande de la table MARKETVALUE
                /// </summary>
                public class MarketValue
                {

                    public MarketValue()
                    {

                    }

                    /// <summary>
                    /// Contient l'expression de la valeur marchande de la table MARKETVALUE
                    /// </summary>
                    public class LastValue
                    {
                        /// <summary>
                        /// Latest market value of the item, alias MarketValue.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }
                        /// <summary>
                        /// Scalar subquery correlated on the outer [ITEM].[Id]: the inner MAX finds
                        /// the item's latest ValueDate and the outer SELECT takes the Amount on
                        /// that date. With no MARKETVALUE row the subquery is NULL and COALESCE
                        /// gives 0.00. ROUND keeps two decimals. Example: rows (earlier date,
                        /// 120.5) and (later date, 99.999) give ROUND(99.999, 2) = 100.0. If two
                        /// rows share the latest date, SQLite uses the first row the scalar
                        /// subquery returns.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression =
                                "ROUND(COALESCE((SELECT [MARKETVALUE].[Amount] " +
                                "FROM [MARKETVALUE] " +
                                "WHERE [MARKETVALUE].[Id_Item] = [ITEM].[Id] AND [MARKETVALUE].[ValueDate]=" +
                                    "(SELECT MAX([MARKETVALUE].[ValueDate]) FROM [MARKETVALUE] WHERE [MARKETVALUE].[Id_Item]=[ITEM].[Id])), 0.00), 2)";

                            // An empty name gives ' as MarketValue'; a bare name gets ' as ' from
                            // Sql.Alias.
                            return sqlExpression + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as MarketValue") : "");
                        }
                    }
                }

                /// <summary>
                /// Contient les expressions du statut de la table STATUS
                /// </summary>
                public class Status
                {
                    /// <summary>
                    /// Contient les commandes de la table STATUS
                    /// </summary>
                    public class Command
                    {
                        /// <summary>
                        /// Contient les commandes SELECT de la table STATUS
                        /// </summary>
                        public class Select
                        {
                            /// <summary>
                            /// Columns of the status table, including both colours, for listing
                            /// statuses on their own.
                            /// </summary>
                            public static string ToString()
                            {
                                return "SELECT DISTINCT " +
                                    "[STATUS].[Id], " +
                                    "[STATUS].[Id_File], " +
                                    "[STATUS].[Title], " +
                                    "[STATUS].[BackGroundColor], " +
                                    "[STATUS].[TextColor], " +
                                    "[STATUS].[Comment]";
                            }
                        }

                        /// <summary>
                        /// Contient les commandes FROM de la table STATUS
                        /// </summary>
                        public class From
                        {
                            /// <summary>
                            /// Bare STATUS table with no joins.
                            /// </summary>
                            public static string ToString()
                            {
                                return "FROM [STATUS]";
                            }
                        }

                        /// <summary>
                        /// Contient les commandes ORDER BY de la table STATUS
                        /// </summary>
                        public class OrderBy
                        {
                            /// <summary>
                            /// Statuses are listed in Id order.
                            /// </summary>
                            public static string ToString()
                            {
                                return "ORDER BY [STATUS].[Id]";
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les descriptions de la table STATUS
                    /// </summary>
                    public class Desc
                    {
                        /// <summary>
                        /// Default alias gives StatusDesc.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }
                        /// <summary>
                        /// The status title; inside an item query it needs the STATUS join from
                        /// Item.Command.From and is NULL for an item with no status.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression = "[STATUS].[Title]";

                            // A non-empty _AliasName is appended verbatim; empty gives ' as
                            // StatusDesc'.
                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as StatusDesc") : "");
                        }

                    }

                    /// <summary>
                    /// Contient l'expression de la couleur de fond de la table STATUS
                    /// </summary>
                    public class Color
                    {
                        /// <summary>
                        /// Default alias gives StatusColor.
                        /// </summary>
                        public static string ToString()
                        {
                            return ToString(true, "");
                        }
                        public static string ToString(bool _Alias)
                        {
                            return ToString(_Alias, "");
                        }
                        public static string ToString(string _AliasName)
                        {
                            return ToString(true, _AliasName);
                        }
                        public static string ToString(bool _Alias, string _AliasName)
                        {
                            return ToString(_Alias, _AliasName, "; ");
                        }
                        /// <summary>
                        /// The status background colour, read from the joined STATUS row; NULL when
                        /// the item has no status.
                        /// </summary>
                        public static string ToString(bool _Alias, string _AliasName, string _Separator)
                        {
                            string sqlExpression = "[STATUS].[BackGroundColor]";

                            return sqlExpression + (_Alias ? (_AliasName != string.Empty ? _AliasName : " as StatusColor") : "");
                        }
                    }


                }
                /// <summary>
                /// Contient les expressions liées à l'alarme des biens
                /// </summary>
                public class Alarm
                {
                    public Alarm()
                    {

                    }

                    /// <summary>
                    /// Contient les commandes de la table ITEM et ALARM
                    /// </summary>
                    public class Command
                    {
                        public Command()
                        {

                        }

                        /// <summary>
                        /// Contient les conditions WHERE de la table ITEM et ALARM
                        /// </summary>
                        public class Where
                        {
                            /// <summary>
                            /// Base alarm condition shared by the Current and Term variants and by
                            /// the alarm counts. It tests [STATUS] and [ITEM] columns, so the
                            /// enclosing query must join STATUS to ITEM, as Item.Command.From does.
                            /// </summary>
                            public static string ToString()
                            {
                                // The warning date is TermDate moved back by Alarm_Month times 30
                                // days, so a month counts as 30 days: Alarm_Month 3 builds the
                                // modifier '-90 day' and date() returns the day 90 days before
                                // TermDate. DateTime.Now is read when this string is built and
                                // handed to Date.CompareExpression, not when the query runs.
                                return "[STATUS].[Tag]=2 AND [ITEM].[Alarm_Active]=1 AND " +
                                    Date.CompareExpression("date([ITEM].[TermDate], '-' || ([ITEM].[Alarm_Month] * 30) || ' day')", "<", DateTime.Now);
                            }

                            /// <summary>
                            /// Contient les conditions WHERE de la table ITEM et ALARM du courant de l'alarme
                            /// </summary>
                            public class Current
                            {
                                /// <summary>
                                /// Alarms whose warning date has been reached but whose term is
                                /// still ahead.
                                /// </summary>
                                public static string ToString()
                                {
                                    // Appends to the base condition a '>' comparison of
                                    // [ITEM].[TermDate] with DateTime.Now, read at build time.
                                    return Sql.Expression.Item.Alarm.Command.Where.ToString() + " AND " +
                                        Date.CompareExpression("[ITEM].[TermDate]", ">", DateTime.Now);
                                }
                            }

                            /// <summary>
                            /// Contient les conditions WHERE de la table ITEM et ALARM du terme de l'alarme
                            /// </summary>
                            public class Term
                            {
                                /// <summary>
                                /// Alarms whose term date has passed.
                                /// </summary>
                                public static string ToString()
                                {
                                    // Appends to the base condition a '<' comparison of
                                    // [ITEM].[TermDate] with DateTime.Now, read at build time.
                                    return Sql.Expression.Item.Alarm.Command.Where.ToString() + " AND " +
                                        Date.CompareExpression("[ITEM].[TermDate]", "<", DateTime.Now);
                                }
                            }
                        }
                    }

                    /// <summary>
                    /// Contient les expressions d'agrégation de l'alarme des biens
                    /// </summary>
                    public class Aggregate
                    {
                        public Aggregate()
                        { }

                        /// <summary>
                        /// Contient l'expression du nombre de biens ayant une alarme
                        /// </summary>
                        public class Count
                        {
                            /// <summary>
                            /// Count of items matching the base alarm condition, alias
                            /// ItemAlarmCount.
                            /// </summary>
                            public static string ToString()
                            {
                                return ToString(true, "", "");
                            }
                            public static string ToString(bool _Alias)
                            {
                                return ToString(_Alias, "", "");
                            }
                            /// <summary>
                            /// The string is an alias name here; the (bool, string) overload treats
                            /// it as an extra condition.
                            /// </summary>
                            public static string ToString(string _AliasName)
                            {
                                return ToString(true, _AliasName, "");
                            }
                            /// <summary>
                            /// Extra condition only, default alias name.
                            /// </summary>
                            public static string ToString(bool _Alias, string _Expression)
                            {
                                return ToString(_Alias, "", _Expression);
                            }
                            /// <summary>
                            /// Reuses the item count subquery with alias off and the alarm WHERE as
                            /// its filter, then adds the alarm alias outside it. Example with no
                            /// extra condition: 'COALESCE((SELECT COUNT(DISTINCT [ITEM].[Id]) FROM
                            /// [ITEM] ... WHERE [ITEM].[Id_File] = [USERFILE].[Id] AND
                            /// [STATUS].[Tag]=2 AND ...), 0) as ItemAlarmCount'. The outer query
                            /// must provide USERFILE.
                            /// </summary>
                            public static string ToString(bool _Alias, string _AliasName, string _Expression)
                            {
                                // The (bool, string) overload of Item.Aggregate.Count is picked
                                // here, so the alarm text lands in the filter slot, not in the
                                // alias slot.
                                return Sql.Expression.Item.Aggregate.Count.ToString(
                                            false,
                                            Sql.Expression.Item.Alarm.Command.Where.ToString() +
                                                (_Expression != string.Empty ? " AND " : "") + _Expression)
                                      + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as ItemAlarmCount") : "");
                            }

                            /// <summary>
                            /// Contient l'expression du nombre de biens ayant une alarme en cours
                            /// </summary>
                            public class Current
                            {
                                /// <summary>
                                /// Count of items whose alarm is running, alias
                                /// CurrentItemAlarmCount.
                                /// </summary>
                                public static string ToString()
                                {
                                    return ToString(true, "", "");
                                }
                                public static string ToString(bool _Alias)
                                {
                                    return ToString(_Alias, "", "");
                                }
                                /// <summary>
                                /// Alias name only, no extra condition.
                                /// </summary>
                                public static string ToString(string _AliasName)
                                {
                                    return ToString(true, _AliasName, "");
                                }
                                /// <summary>
                                /// Extra condition only, default alias name.
                                /// </summary>
                                public static string ToString(bool _Alias, string _Expression)
                                {
                                    return ToString(_Alias, "", _Expression);
                                }
                                /// <summary>
                                /// Same construction as the base alarm count, but with the Current
                                /// WHERE, so only items whose term date compares greater than the
                                /// build-time now are counted; alias added outside the subquery.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    return Sql.Expression.Item.Aggregate.Count.ToString(
                                                false,
                                                Sql.Expression.Item.Alarm.Command.Where.Current.ToString() +
                                                    (_Expression != string.Empty ? " AND " : "") + _Expression)
                                          + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as CurrentItemAlarmCount") : "");
                                }
                            }

                            /// <summary>
                            /// Contient l'expression du nombre de biens ayant une alarme terminé
                            /// </summary>
                            public class Term
                            {
                                /// <summary>
                                /// Count of items whose alarm term has passed, alias
                                /// TermItemAlarmCount.
                                /// </summary>
                                public static string ToString()
                                {
                                    return ToString(true, "", "");
                                }
                                public static string ToString(bool _Alias)
                                {
                                    return ToString(_Alias, "", "");
                                }
                                /// <summary>
                                /// Alias name only, no extra condition.
                                /// </summary>
                                public static string ToString(string _AliasName)
                                {
                                    return ToString(true, _AliasName, "");
                                }
                                /// <summary>
                                /// Extra condition only, default alias name.
                                /// </summary>
                                public static string ToString(bool _Alias, string _Expression)
                                {
                                    return ToString(_Alias, "", _Expression);
                                }
                                /// <summary>
                                /// Same construction with the Term WHERE, counting items whose term
                                /// date compares less than the build-time now; any extra condition
                                /// is ANDed after it.
                                /// </summary>
                                public static string ToString(bool _Alias, string _AliasName, string _Expression)
                                {
                                    return Sql.Expression.Item.Aggregate.Count.ToString(
                                                false,
                                                Sql.Expression.Item.Alarm.Command.Where.Term.ToString() +
                                                    (_Expression != string.Empty ? " AND " : "") + _Expression)
                                          + (_Alias ? Sql.Alias.ToString(_Alias, _AliasName, " as TermItemAlarmCount") : "");
                                }
                            }
                        }

                    }
                }
            }

        }
        #endregion
    }
}
