/*
 * Turns free search text into filter strings in the DataColumn expression syntax that
 * DataTable.Select takes, one builder per kind of record, and can add status, date, flag and group
 * filters on top. Each builder uppercases the text, splits it into OR groups and then into AND
 * terms, and for every term ORs together LIKE tests with '*' wildcards across several columns, so
 * AND binds tighter than OR. Some builders first run another builder against a related table in
 * the shared Database data set and add an "ID IN (...)" clause that lists the keys it matched. The
 * SearchExpression methods store the base expression they receive in a per-list field, so a caller
 * can set the text once and later apply different filters through the overloads that read that
 * field.
 */
using System;
using System.Data;
using Utilities;

namespace SqlDatabase
{
    public class ExpressionClass
    {
        /// <summary>
        /// Shared data set. The builders query its Cards, Suppliers, Stock, AuctionParts, Users,
        /// ProductGroups and WebshopCustomers tables while they build. The matched keys are written
        /// into the returned string as literal ID lists, so an expression reflects those tables as
        /// they were when it was built.
        /// </summary>
        private Database data;

        /// <summary>
        /// Last base expression passed to SalesSearchExpression. The filter-only overload reapplies
        /// filters to it. It starts empty, which gives a filter with no text part.
        /// </summary>
        private string _salesExpression = "";

        /// <summary>
        /// Each field below holds the last base expression for its list. Where the list has a
        /// SearchExpression method, that method writes the field; otherwise only the property
        /// setter does.
        /// </summary>
        private string _cardsExpression = "";

        private string _emailsExpression = "";

        private string _stockExpression = "";

        private string _auctionsExpression = "";

        private string _currentListingsExpression = "";

        private string _soldListingsExpression = "";

        private string _unsoldListingsExpression = "";

        private string _listingAnswersExpression = "";
        
        private string _suppliersExpression = "";

        private string _purchaseOrdersExpression = "";

        private string _webshopOrdersExpression = "";
        private string _webshopProductsExpression = "";
        private string _webshopCustomersExpression = "";

        /// <summary>
        /// The tables of d are read each time a builder runs, not here, so later changes to those
        /// tables show up in expressions built afterwards.
        /// </summary>
        public ExpressionClass(Database d)
        {
            data = d;
        }

        // Sales
        public string SalesTextToExpression(string text)
        {
            // The whole text is escaped once here, so every term below is already escaped. For
            // that reason the card lookup turns doubled quotes back into single ones before it
            // hands a term to CardsTextToExpression, which escapes its own input again.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            // The split is on " OR " with a space on each side, so a word such as ORDER is never
            // split. Example: "smith and 42 or jones" becomes "SMITH AND 42 OR JONES", giving the
            // groups "SMITH AND 42" and "JONES". The first group yields (clauses for SMITH AND
            // clauses for 42), and the two groups are joined by OR. Empty or blank text splits
            // into no groups, so the result is "".
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        // The trimmed term is wrapped in '*' on both sides, so LIKE matches it
                        // anywhere inside a column's text.
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((Label LIKE '" + part + "')";
                        exp += " OR (Number LIKE '" + part + "')";
                        exp += " OR (PurchaseOrderNumber LIKE '" + part + "')";
                        exp += " OR (OrderedBy LIKE '" + part + "')";
                        exp += " OR (TrackingNumber LIKE '" + part + "')";
                        exp += " OR (Note LIKE '" + part + "')";
                        exp += " OR (Comments LIKE '" + part + "')";
                        // Money test. Total is converted to a string and any '$' is removed from
                        // the term. So "$12" tests whether the text of Total contains 12, which
                        // matches totals such as 12.99 or 112. This uses the untrimmed term rather
                        // than part.
                        exp += " OR (Convert(Total, 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (InvoiceNumber LIKE '" + part + "')";

                        // Cards matching this term through the card builder are looked up. A sale
                        // matches when its CardID is one of their IDs: a term that matches cards 7
                        // and 9 adds OR (CardID IN (7,9)). When no card matches, the clause is
                        // left out, so an empty IN list is never written.
                        DataRow[] rows = data.databaseDataSet.Cards.Select(CardsTextToExpression(ssa[aa].Replace("''", "'")));
                        if (rows.Length > 0)
                        {
                            exp += " OR (CardID IN (";
                            for (int aaa = 0; aaa < rows.Length; aaa++)
                            {
                                if (aaa > 0) exp += ",";
                                exp += rows[aaa]["ID"];
                            }
                            exp += "))";
                        }

                        exp += ")";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        /// <summary>
        /// Setting this directly changes what the filter-only SalesSearchExpression overload
        /// reapplies.
        /// </summary>
        public string SalesExpression
        {
            get { return _salesExpression; }
            set { _salesExpression = value; }
        }

        /// <summary>
        /// Reuses the stored _salesExpression. The text overloads must run first to set it, or the
        /// filter applies with no text part.
        /// </summary>
        public string SalesSearchExpression(int filter_bits, DateTime filter_date_from, DateTime filter_date_to)
        {
            return SalesSearchExpression(_salesExpression, filter_bits, filter_date_from, filter_date_to);
        }

        public string SalesSearchExpression(string expression)
        {
            // Zero filter bits turn off every filter, the date range included. This call therefore
            // returns expression unchanged, but it still stores it.
            return SalesSearchExpression(expression, 0, System.DateTime.Now, System.DateTime.Now);
        }

        /// <summary>
        /// Stores expression as the current sales text, builds a filter from the bits and the date
        /// range, and ANDs that filter onto the expression. With no filter the expression comes
        /// back as given.
        /// </summary>
        public string SalesSearchExpression(string expression, int filter_bits, DateTime filter_date_from, DateTime filter_date_to)
        {
            _salesExpression = expression;
            
            string filter = "";

            // When filter_bits is nonzero, the date range below is always added, whether or not
            // the status part is.
            if (filter_bits != 0)
            {
                // When all ten low bits are set, the status part is skipped entirely and only the
                // date range applies.
                if ((filter_bits & 1023) != 1023)
                {
                    // w starts with -1 so its IN list is never empty. Bits 0 to 5 each add their
                    // own index as an allowed status for ordinary orders: filter_bits 5 sets bits
                    // 0 and 2 and gives w = "-1,0,2".
                    string w = "-1";
                    for (int i = 0; i < 6; i++)
                        if ((filter_bits & (1 << i)) != 0) w += "," + i;
                    // Service orders map bits differently. Bit 0 (value 1) allows statuses 0, 1
                    // and 2, and bits 2, 3 and 4 (values 4, 8, 16) add statuses 3, 4 and 5. Bits 1
                    // and 5 add nothing here. For filter_bits 5 this gives ws = "-1,0,1,2,3".
                    string ws = "-1";
                    if ((filter_bits & 1) != 0) ws += ",0,1,2";
                    if ((filter_bits & 4) != 0) ws += ",3";
                    if ((filter_bits & 8) != 0) ws += ",4";
                    if ((filter_bits & 16) != 0) ws += ",5";

                    // A row whose IsServiceOrder is null or 0 is treated as an ordinary order and
                    // is tested against w. Only IsServiceOrder = 1 uses the service-order branch.
                    w = "((((IsServiceOrder IS NULL) OR (IsServiceOrder = 0)) AND Status IN (" + w + ")) OR "
                        + "((IsServiceOrder = 1)";
                    // Bit 8 (value 256) lifts the status test for service orders, so every service
                    // order passes the status part.
                    if ((filter_bits & 256) == 0)
                        w += " AND Status IN (" + ws + ")";
                    w += "))";

                    // Bit 9 (value 512) ORs in flagged rows, so a row with Flag = true passes the
                    // status part whatever its status.
                    if ((filter_bits & 512) != 0)
                    {
                        if (w.Length > 0)
                            w = "(" + w + " OR (Flag = true))";
                        else
                            w = "(Flag = true)";
                    }

                    if (filter.Length > 0) filter += " AND ";
                    filter += "(" + w + ")";
                }

                if (filter.Length > 0) filter += " AND ";

                // The time of day in both arguments is dropped. The range runs from midnight at
                // the start of the from-day up to, but not including, midnight after the to-day. A
                // from value of 10:30 on day D and a to value on day E give Date >= D 00:00 and
                // Date < (E+1) 00:00, so all of day E is included.
                string filter_dates =  "((Date >= " + Expression.DateTime(filter_date_from.Date) + ")";
                       filter_dates += " AND (Date < " + Expression.DateTime(filter_date_to.AddDays(1).Date) + "))";

                filter += filter_dates;
            }

            if (filter.Length > 0)
            {
                // The text part is wrapped in parentheses so that an OR inside it cannot escape
                // the AND with the filter.
                if (expression.Length > 0) expression = "(" + expression + ") AND ";
                expression = expression + "(" + filter + ")";
            }

            return expression;
        }

        // Cards
        public string CardsTextToExpression(string text)
        {
            // This builder does not escape the text up front; each term is escaped only where it
            // is used. That keeps the raw term available for building the phone variants below.
            string t = text.ToUpper().Trim();
            
            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + Expression.EscapeChars(ssa[aa].Trim()) + "*";
                        exp += "(([FirstName] LIKE '" + part + "')";
                        exp += " OR ([LastName] LIKE '" + part + "')";
                        // First and last name are joined with a space, so a term such as "JOHN
                        // SMITH" matches across the two columns.
                        exp += " OR (([FirstName]+' '+[LastName]) LIKE '" + part + "')";
                        exp += " OR ([Contact] LIKE '" + part + "')";
                        exp += " OR ([Address] LIKE '" + part + "')";
                        exp += " OR ([City] LIKE '" + part + "')";
                        exp += " OR ([PostCode] LIKE '" + part + "')";
                        exp += " OR ([Country] LIKE '" + part + "')";
                        
                        // nn is the term with all spaces removed and doubled quotes collapsed. It
                        // is the base from which the phone-number variants are built.
                        string nn = ssa[aa].Replace(" ", "").Replace("''", "'");

                        // There are fourteen slots. A slot whose length guard fails stays null and
                        // is skipped later. The guards keep every leading piece at least one
                        // character long. For nn = "123456789": [5] 12345 6789, [6] 123 456789,
                        // [7] 123 456 789, [8] 12 345 6789, [9] 12 3456 789. Slots 10 to 13 repeat
                        // 6 to 9 with hyphens. Slots can come out equal, as [2] and [6] do here;
                        // that only repeats a clause.
                        string[] searches = new string[14];
                        searches[0] = Expression.EscapeChars(ssa[aa]);
                        searches[1] = Expression.EscapeChars(nn); // 123456789

                        if (nn.Length > 3) searches[2] = Expression.EscapeChars(nn.Substring(0, 3) + " " + nn.Substring(3, nn.Length - 3)); // 123 456789
                        if (nn.Length > 4) searches[3] = Expression.EscapeChars(nn.Substring(0, 4) + " " + nn.Substring(4, nn.Length - 4)); // 1234 56789

                        if (nn.Length > 3) searches[4] = Expression.EscapeChars(nn.Substring(0, nn.Length - 3) + " " + nn.Substring(nn.Length - 3, 3)); // 123456 789
                        if (nn.Length > 4) searches[5] = Expression.EscapeChars(nn.Substring(0, nn.Length - 4) + " " + nn.Substring(nn.Length - 4, 4));

                        if (nn.Length > 6) searches[6] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + " " + nn.Substring(nn.Length - 6, 6));
                        if (nn.Length > 6) searches[7] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + " " + nn.Substring(nn.Length - 6, 3) + " " + nn.Substring(nn.Length - 3, 3));
                        if (nn.Length > 7) searches[8] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + " " + nn.Substring(nn.Length - 7, 3) + " " + nn.Substring(nn.Length - 4, 4));
                        if (nn.Length > 7) searches[9] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + " " + nn.Substring(nn.Length - 7, 4) + " " + nn.Substring(nn.Length - 3, 3));

                        if (nn.Length > 6) searches[10] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + "-" + nn.Substring(nn.Length - 6, 6));
                        if (nn.Length > 6) searches[11] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + "-" + nn.Substring(nn.Length - 6, 3) + "-" + nn.Substring(nn.Length - 3, 3));
                        if (nn.Length > 7) searches[12] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + "-" + nn.Substring(nn.Length - 7, 3) + "-" + nn.Substring(nn.Length - 4, 4));
                        if (nn.Length > 7) searches[13] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + "-" + nn.Substring(nn.Length - 7, 4) + "-" + nn.Substring(nn.Length - 3, 3));

                        // Each non-null variant is tried against Phone, CellPhone and Fax. A
                        // number typed without spaces then matches one stored with spaces or
                        // hyphens in any of these groupings.
                        for (int z = 0; z < searches.Length; z++)
                        {
                            if (searches[z] != null)
                            {
                                exp += " OR ([Phone] LIKE '*" + searches[z] + "*')";
                                exp += " OR ([CellPhone] LIKE '*" + searches[z] + "*')";
                                exp += " OR ([Fax] LIKE '*" + searches[z] + "*')";
                            }
                        }

                        exp += " OR ([Alias] LIKE '" + part + "')";
                        exp += " OR ([Email] LIKE '" + part + "')";
                        // The extra closing parenthesis here closes the term's group, which opened
                        // before the FirstName test.
                        exp += " OR ([Note] LIKE '" + part + "'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string CardsExpression
        {
            get { return _cardsExpression; }
            set { _cardsExpression = value; }
        }

        // Emails
        public string EmailsTextToExpression(string text)
        {
            // The term is matched against the recipient's name and address, the subject and the
            // body. Each term is escaped where it is used.
            string t = text.ToUpper().Trim();

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + Expression.EscapeChars(ssa[aa].Trim()) + "*";
                        exp += "(([ToName] LIKE '" + part + "')";
                        exp += " OR ([ToEmail] LIKE '" + part + "')";
                        exp += " OR ([Subject] LIKE '" + part + "')";
                        exp += " OR ([Body] LIKE '" + part + "'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string EmailsExpression
        {
            get { return _emailsExpression; }
            set { _emailsExpression = value; }
        }

        public string EmailsSearchExpression(string expression)
        {
            // A from date of MinValue turns the date filter off. This overload therefore stores
            // expression and returns it unchanged.
            return EmailsSearchExpression(expression, DateTime.MinValue, DateTime.MaxValue);
        }

        /// <summary>
        /// Stores expression as the current email text. When the from date is later than MinValue,
        /// it ANDs on a date range built the same way as the sales one.
        /// </summary>
        public string EmailsSearchExpression(string expression, DateTime filter_date_from, DateTime filter_date_to)
        {
            _emailsExpression = expression;
            
            string filter = "";

            // Only the from date decides whether a range applies. Once it does, the to date is
            // always used and is widened to midnight after that day.
            if (filter_date_from.CompareTo(DateTime.MinValue) > 0) {
                if (filter.Length > 0) filter += " AND ";

                string filter_dates =  "((Date >= " + Expression.DateTime(filter_date_from.Date) + ")";
                       filter_dates += " AND (Date < " + Expression.DateTime(filter_date_to.AddDays(1).Date) + "))";

                filter += filter_dates;
            }

            if (filter.Length > 0)
            {
                if (expression.Length > 0) expression = "(" + expression + ") AND ";
                expression = expression + "(" + filter + ")";
            }

            return expression;
        }

        // Stock
        public string StockTextToExpression(string text)
        {
            // The text is escaped up front, as for sales. The supplier lookup below therefore
            // collapses doubled quotes before calling SuppliersTextToExpression.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "(([PartNumber] LIKE '" + part + "')";
                        exp += " OR ([Description] LIKE '" + part + "')";
                        exp += " OR ([SupplierPartNumber] LIKE '" + part + "')";

                        // Suppliers matching the term are looked up, so an item matches when its
                        // SupplierID is in their IDs. When no supplier matches, no clause is
                        // added.
                        DataRow[] rows = data.databaseDataSet.Suppliers.Select(SuppliersTextToExpression(ssa[aa].Replace("''", "'")));
                        if (rows.Length > 0)
                        {
                            exp += " OR (SupplierID IN (";
                            for (int aaa = 0; aaa < rows.Length; aaa++)
                            {
                                if (aaa > 0) exp += ",";
                                exp += rows[aaa]["ID"];
                            }
                            exp += "))";
                        }

                        exp += ")";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string StockExpression
        {
            get { return _stockExpression; }
            set { _stockExpression = value; }
        }

        /// <summary>
        /// Reapplies filters to the stored _stockExpression, which a text overload must have set
        /// first.
        /// </summary>
        public string StockSearchExpression(int filter_bits, string productGroupLabel)
        {
            return StockSearchExpression(_stockExpression, filter_bits, productGroupLabel);
        }

        public string StockSearchExpression(string expression)
        {
            // The value 1 + 2 keeps inactive and built items and adds no other restriction. With
            // an empty group label this overload applies no filter, and it returns expression as
            // given after storing it.
            return StockSearchExpression(expression, 1 + 2, "");
        }

        /// <summary>
        /// Stores expression, then ANDs on a filter built from the group label and the bits. Bit 0
        /// clear hides inactive items, bit 1 clear hides built items, bit 2 set keeps only items
        /// whose Count is below Min, and bit 3 set keeps only NatPriceFileEnabled items.
        /// </summary>
        public string StockSearchExpression(string expression, int filter_bits, string productGroupLabel)
        {
            _stockExpression = expression;

            string filter = "";

            // The label's quotes are doubled so it fits inside the quoted literal. Only the first
            // group with that label is used. Rows with GroupID -1 pass any group filter. A label
            // that matches no group adds no group restriction at all.
            if (productGroupLabel.Length > 0)
            {
                if (filter.Length > 0) filter += " AND ";

                DataRow[] rows = data.databaseDataSet.ProductGroups.Select("Label = '" + productGroupLabel.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    filter += "((GroupID = " + rows[0]["ID"] + ") OR (GroupID = -1))";
                }
            }

            if ((filter_bits & 1) == 0)
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "(Inactive = false)";
            }
            if ((filter_bits & 2) == 0)
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "(IsBuilt = false)";
            }
            // Unlike bits 0 and 1, bits 2 and 3 narrow the list only when set. Example:
            // filter_bits 4 gives (Inactive = false) AND (IsBuilt = false) AND (Count < Min).
            if ((filter_bits & 4) != 0)
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "(Count < Min)";
            }

            if ((filter_bits & 8) != 0)
            {
                if (filter.Length > 0) filter += " AND ";
                filter += "(NatPriceFileEnabled = true)";
            }

            if (filter.Length > 0)
            {
                if (expression.Length > 0) expression = "(" + expression + ") AND ";
                expression = expression + "(" + filter + ")";
            }

            return expression;
        }

        // Auctions
        public string AuctionsTextToExpression(string text)
        {
            // Escaped up front. The stock lookup below collapses doubled quotes because
            // StockTextToExpression escapes its input again.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        // Two lookups turn the term into auction IDs. First, stock items matching
                        // the term give part IDs. Then the AuctionParts rows that use those parts
                        // give auction IDs. Example: stock IDs 3 and 8 give PartID IN (-1,3,8); if
                        // those parts belong to auction 12, the clause is ID IN (-1,12).
                        string id_list = "-1";
                        DataRow[] part_rows = data.databaseDataSet.Stock.Select(StockTextToExpression(ssa[aa].Replace("''", "'")));
                        for (int b = 0; b < part_rows.Length; b++)
                            id_list += "," + part_rows[b]["ID"];

                        part_rows = data.databaseDataSet.AuctionParts.Select("PartID IN (" + id_list + ")");

                        // The list is restarted with -1 so the IN list stays valid even when
                        // nothing matched. That is why this clause, unlike the card and supplier
                        // ones, is always written.
                        id_list = "-1";
                        for (int b = 0; b < part_rows.Length; b++)
                            id_list += "," + part_rows[b]["AuctionID"];

                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "(([Title] LIKE '" + part + "')";
                        exp += " OR ([Subtitle] LIKE '" + part + "')";
                        exp += " OR ([Description] LIKE '" + part + "')";
                        // The three price columns are converted to strings and compared with the
                        // term after '$' is removed, the same way the sales total is.
                        exp += " OR (Convert([StartPrice], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([ReservePrice], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([BuyNowPrice], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (ID IN (" + id_list + ")))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string AuctionsExpression
        {
            get { return _auctionsExpression; }
            set { _auctionsExpression = value; }
        }

        /// <summary>
        /// With no group label no filter applies, so this returns expression unchanged after
        /// storing it.
        /// </summary>
        public string AuctionsSearchExpression(string expression)
        {
            return AuctionsSearchExpression(expression, "");
        }

        /// <summary>
        /// Stores expression and ANDs on the same product-group filter that stock uses: the first
        /// group with that label, plus GroupID -1. An unknown label adds nothing.
        /// </summary>
        public string AuctionsSearchExpression(string expression, string productGroupLabel)
        {
            _auctionsExpression = expression;
            
            string filter = "";

            if (productGroupLabel.Length > 0)
            {
                if (filter.Length > 0) filter += " AND ";

                DataRow[] rows = data.databaseDataSet.ProductGroups.Select("Label = '" + productGroupLabel.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    filter += "((GroupID = " + rows[0]["ID"] + ") OR (GroupID = -1))";
                }
            }

            if (filter.Length > 0)
            {
                if (expression.Length > 0) expression = "(" + expression + ") AND ";
                expression = expression + "(" + filter + ")";
            }

            return expression;
        }

        // Current Listings
        public string CurrentListingsTextToExpression(string text)
        {
            // Escaped up front. Text columns get the plain wrapped term. The numeric columns Bid,
            // Start, Reserve, BuyNow and Fees are converted to strings and tested with '$'
            // removed.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((Title LIKE '" + part + "')";
                        exp += " OR (Number LIKE '" + part + "')";
                        exp += " OR (PartNumber LIKE '" + part + "')";
                        exp += " OR (Convert([Bid], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([Start], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([Reserve], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([BuyNow], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([Fees], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string CurrentListingsExpression
        {
            get { return _currentListingsExpression; }
            set { _currentListingsExpression = value; }
        }

        // Sold Listings
        public string SoldListingsTextToExpression(string text)
        {
            // Escaped up front. The term is matched against the listing, buyer, shipping,
            // reference and FBText columns, and against Price as a string with '$' removed.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((Title LIKE '" + part + "')";
                        exp += " OR (PartNumber LIKE '" + part + "')";
                        exp += " OR (Number LIKE '" + part + "')";
                        exp += " OR (BuyerName LIKE '" + part + "')";
                        exp += " OR (BuyerEmail LIKE '" + part + "')";
                        exp += " OR (BuyerAddress LIKE '" + part + "')";
                        exp += " OR (BuyerMessage LIKE '" + part + "')";
                        exp += " OR (Shipping LIKE '" + part + "')";
                        exp += " OR (Reference LIKE '" + part + "')";
                        exp += " OR (FBText LIKE '" + part + "')";
                        exp += " OR (Convert([Price], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string SoldListingsExpression
        {
            get { return _soldListingsExpression; }
            set { _soldListingsExpression = value; }
        }

        // Unsold Listings
        public string UnsoldListingsTextToExpression(string text)
        {
            // Escaped up front. The term is matched against Title, Number and PartNumber, and
            // against the Reserve, OfferedPrice and TopBid amounts as strings.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((Title LIKE '" + part + "')";
                        exp += " OR (Number LIKE '" + part + "')";
                        exp += " OR (PartNumber LIKE '" + part + "')";
                        exp += " OR (Convert([Reserve], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([OfferedPrice], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Convert([TopBid], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string UnsoldListingsExpression
        {
            get { return _unsoldListingsExpression; }
            set { _unsoldListingsExpression = value; }
        }

        // Listing Answers
        public string ListingAnswersTextToExpression(string text)
        {
            // Escaped up front. Besides the answer's own columns, the term is matched against
            // users, and answers whose UserID belongs to a matching user are included.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((ListingNumber LIKE '" + part + "')";
                        exp += " OR (Question LIKE '" + part + "')";
                        exp += " OR (Answer LIKE '" + part + "')";
                        exp += " OR (MemberName LIKE '" + part + "')";

                        // The Users table is queried with the same escaped, wildcarded part. Each
                        // match's ID, read through Ddb.GetIntValue, goes into a UserID IN list.
                        // When no user matches, the clause is left out.
                        DataRow[] rows = data.databaseDataSet.Users.Select("(Username LIKE '" + part + "') OR (FirstName LIKE '" + part + "') OR (LastName LIKE '" + part + "')");
                        if (rows.Length > 0)
                        {
                            exp += " OR (UserID IN (";
                            for (int aaa = 0; aaa < rows.Length; aaa++)
                            {
                                if (aaa > 0) exp += ",";
                                exp += Ddb.GetIntValue(rows[aaa], "ID");
                            }
                            exp += "))";
                        }

                        exp += ")";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string ListingAnswersExpression
        {
            get { return _listingAnswersExpression; }
            set { _listingAnswersExpression = value; }
        }

        // Suppliers
        public string SuppliersTextToExpression(string text)
        {
            // Escaped up front. StockTextToExpression also calls this once per term, after
            // collapsing doubled quotes, to find matching SupplierID values.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "(([Name] LIKE '" + part + "')";
                        exp += " OR ([Address] LIKE '" + part + "')";
                        exp += " OR ([BankDetails] LIKE '" + part + "')";
                        exp += " OR ([Note] LIKE '" + part + "'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string SuppliersExpression
        {
            get { return _suppliersExpression; }
            set { _suppliersExpression = value; }
        }

        // Purchase Orders
        public string PurchaseOrdersTextToExpression(string text, string supplierIDs)
        {
            // Escaped up front. Each term is matched against the invoice number, the note and the
            // total as a string with '$' removed.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "(([SupplierInvoiceNo] LIKE '" + part + "')";
                        exp += " OR ([Note] LIKE '" + part + "')";
                        exp += " OR (Convert([Total], 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*'))";
                    }
                    exp += ")";
                }
            }

            // supplierIDs is a comma-separated ID list inserted as is and ANDed with the text
            // part. An empty list adds no supplier restriction. Empty text with a list gives only
            // the SupplierID clause, for example (SupplierID IN (2,5)).
            if (supplierIDs.Length > 0) {
                if (exp.Length > 0)
                    exp = "(" + exp + ") AND ";
                exp += "(SupplierID IN (" + supplierIDs + "))";
            }

            return exp;
        }

        public string PurchaseOrdersExpression
        {
            get { return _purchaseOrdersExpression; }
            set { _purchaseOrdersExpression = value; }
        }

        // Webshop Orders
        public string WebshopOrdersTextToExpression(string text)
        {
            // Escaped up front. Each term is matched against the order's own columns and against
            // webshop customers found with the same term.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";

                        // ex is a customer-table expression and is never part of the result. It
                        // only selects the customers whose CustomerID values widen the order
                        // match.
                        string ex = "(FirstName LIKE '" + part + "')";
                        ex += " OR (LastName LIKE '" + part + "')";
                        ex += " OR (([FirstName]+' '+[LastName]) LIKE '" + part + "')";
                        ex += " OR (Email LIKE '" + part + "')";
                        ex += " OR (Phone LIKE '" + part + "')";
                        ex += " OR (Fax LIKE '" + part + "')";
                        ex += " OR (Address LIKE '" + part + "')";
                        ex += " OR (PostCode LIKE '" + part + "')";
                        ex += " OR (City LIKE '" + part + "')";
                        ex += " OR (Country LIKE '" + part + "')";

                        DataRow[] rows = data.databaseDataSet.WebshopCustomers.Select(ex);

                        exp += "((Payment LIKE '" + part + "')";
                        exp += " OR (ShippingType LIKE '" + part + "')";
                        exp += " OR (Comment LIKE '" + part + "')";
                        exp += " OR (Convert(Total, 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*')";
                        exp += " OR (Number LIKE '" + part + "')";

                        if (rows.Length > 0)
                        {
                            exp += " OR (CustomerID IN (";
                            for (int aaa = 0; aaa < rows.Length; aaa++)
                            {
                                if (aaa > 0) exp += ",";
                                // The CustomerID column of each customer row is read, not ID,
                                // because orders are tied to customers through that column.
                                exp += Ddb.GetIntValue(rows[aaa], "CustomerID");
                            }
                            exp += "))";
                        }

                        exp += ")";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string WebshopOrdersExpression
        {
            get { return _webshopOrdersExpression; }
            set { _webshopOrdersExpression = value; }
        }

        /// <summary>
        /// A from date of MinValue turns the date filter off, so this stores expression and returns
        /// it unchanged.
        /// </summary>
        public string WebshopOrdersSearchExpression(string expression)
        {
            return WebshopOrdersSearchExpression(expression, DateTime.MinValue, DateTime.MaxValue);
        }

        /// <summary>
        /// Stores expression as the current webshop order text. When the from date is later than
        /// MinValue, it ANDs on the whole-day date range used for sales and emails.
        /// </summary>
        public string WebshopOrdersSearchExpression(string expression, DateTime filter_date_from, DateTime filter_date_to)
        {
            _webshopOrdersExpression = expression;

            string filter = "";

            if (filter_date_from.CompareTo(DateTime.MinValue) > 0)
            {
                if (filter.Length > 0) filter += " AND ";

                string filter_dates =  "((Date >= " + Expression.DateTime(filter_date_from.Date) + ")";
                       filter_dates += " AND (Date < " + Expression.DateTime(filter_date_to.AddDays(1).Date) + "))";

                filter += filter_dates;
            }

            if (filter.Length > 0)
            {
                if (expression.Length > 0) expression = "(" + expression + ") AND ";
                expression = expression + "(" + filter + ")";
            }

            return expression;
        }

        // Webshop Products
        public string WebshopProductsTextToExpression(string text)
        {
            // Escaped up front. Each term is matched against PartNumber, Name, Description and
            // Price as a string with '$' removed.
            string t = Expression.EscapeChars(text.ToUpper().Trim());

            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "((PartNumber LIKE '" + part + "')";
                        exp += " OR (Name LIKE '" + part + "')";
                        exp += " OR (Description LIKE '" + part + "')";
                        exp += " OR (Convert(Price, 'System.String') LIKE '*" + ssa[aa].Replace("$", "") + "*'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string WebshopProductsExpression
        {
            get { return _webshopProductsExpression; }
            set { _webshopProductsExpression = value; }
        }

        // Webshop Customers
        public string WebshopCustomersTextToExpression(string text)
        {
            // As with cards, the text is not escaped up front. Each term is escaped where it is
            // used, so the raw term is available for the phone variants.
            string t = text.ToUpper().Trim();
            
            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + Expression.EscapeChars(ssa[aa].Trim()) + "*";
                        exp += "((FirstName LIKE '" + part + "')";
                        exp += " OR (LastName LIKE '" + part + "')";
                        exp += " OR (([FirstName]+' '+[LastName]) LIKE '" + part + "')";
                        exp += " OR (Company LIKE '" + part + "')";
                        exp += " OR (Email LIKE '" + part + "')";
                        
                        // Only spaces are removed here; doubled quotes are left in place, unlike
                        // the card builder.
                        string nn = ssa[aa].Replace(" ", "");

                        // There are eight slots, holding space-separated groupings only, counted
                        // from the right and with no hyphen forms. For nn = "123456789": [2]
                        // 123456 789, [3] 12345 6789, [4] 123 456789, [5] 123 456 789, [6] 12 345
                        // 6789, [7] 12 3456 789. The slots whose length guard fails stay null and
                        // are skipped.
                        string[] searches = new string[8];
                        searches[0] = Expression.EscapeChars(ssa[aa]);
                        searches[1] = Expression.EscapeChars(nn); // 123456789

                        if (nn.Length > 3) searches[2] = Expression.EscapeChars(nn.Substring(0, nn.Length - 3) + " " + nn.Substring(nn.Length - 3, 3)); // 123456 789
                        if (nn.Length > 4) searches[3] = Expression.EscapeChars(nn.Substring(0, nn.Length - 4) + " " + nn.Substring(nn.Length - 4, 4));

                        if (nn.Length > 6) searches[4] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + " " + nn.Substring(nn.Length - 6, 6));
                        if (nn.Length > 6) searches[5] = Expression.EscapeChars(nn.Substring(0, nn.Length - 6) + " " + nn.Substring(nn.Length - 6, 3) + " " + nn.Substring(nn.Length - 3, 3));
                        if (nn.Length > 7) searches[6] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + " " + nn.Substring(nn.Length - 7, 3) + " " + nn.Substring(nn.Length - 4, 4));
                        if (nn.Length > 7) searches[7] = Expression.EscapeChars(nn.Substring(0, nn.Length - 7) + " " + nn.Substring(nn.Length - 7, 4) + " " + nn.Substring(nn.Length - 3, 3));

                        // Each non-null variant is tested against Phone and Fax, the only number
                        // columns searched for webshop customers.
                        for (int z = 0; z < searches.Length; z++)
                        {
                            if (searches[z] != null)
                            {
                                exp += " OR (Phone LIKE '*" + searches[z] + "*')";
                                exp += " OR (Fax LIKE '*" + searches[z] + "*')";
                            }
                        }

                        exp += " OR (Address LIKE '" + part + "')";
                        exp += " OR (PostCode LIKE '" + part + "')";
                        exp += " OR (City LIKE '" + part + "')";
                        exp += " OR (Country LIKE '" + part + "'))";
                    }
                    exp += ")";
                }
            }
            return exp;
        }

        public string WebshopCustomersExpression
        {
            get { return _webshopCustomersExpression; }
            set { _webshopCustomersExpression = value; }
        }

        // Reminders
        public string RemindersTextToExpression(string text)
        {
            // Escaped up front. Only the Text column is searched. No stored field or filter
            // wrapper exists for reminders, so the caller uses this result directly.
            string t = Expression.EscapeChars(text.ToUpper().Trim());
            
            string exp = "";
            string[] sa = t.Split(new string[] { " OR " }, StringSplitOptions.RemoveEmptyEntries);
            for (int a = 0; a < sa.Length; a++)
            {
                if (sa[a].Length > 0)
                {
                    if (a > 0) exp += " OR ";
                    exp += "(";
                    string[] ssa = sa[a].Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                    for (int aa = 0; aa < ssa.Length; aa++)
                    {
                        if (aa > 0) exp += " AND ";
                        string part = "*" + ssa[aa].Trim() + "*";
                        exp += "([Text] LIKE '" + part + "')";
                    }
                    exp += ")";
                }
            }
            return exp;
        }
    }
}
