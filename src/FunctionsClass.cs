using System;
using System.Text;
using AuctionManagerResources;

namespace SqlDatabase
{
    /// <summary>
    /// Answers lookup questions against the tables in data.databaseDataSet: user details, sale line
    /// pricing, purchase order quantities and dates, webshop prices, and stock count and minimum
    /// checks. Only the four stock count and minimum methods lock the dataset while they read.
    /// </summary>
    public class FunctionsClass
    {
        /// <summary>
        /// Must be assigned before any lookup is called, because every method uses it without a
        /// null check.
        /// </summary>
        public Database data;
        /// <summary>
        /// Optional: each error path checks it for null before logging, so leaving it unset turns
        /// logging off without throwing.
        /// </summary>
        public Utilities.Logging log;

        /// <summary>
        /// Leaves data and log null, so the caller must set data before calling any lookup.
        /// </summary>
        public FunctionsClass()
        {
        }

        public FunctionsClass(Database d, Utilities.Logging l)
        {
            data = d;
            log = l;
        }

        #region Methods

        /// <summary>
        /// An id of -1 returns "System" without touching the Users table. Any other id is looked
        /// up, and an id with no row gives "Unknown". Because id is an int, the filter is always a
        /// plain number, such as "ID = 42".
        /// </summary>
        public string GetUsername(int id)
        {
            if (id == -1)
            {
                return "System";
            }

            System.Data.DataRow[] userRow = data.databaseDataSet.Users.Select("ID = " + id);

            if (userRow.Length == 0)
            {
                return "Unknown";
            }

            return userRow[0]["Username"].ToString();
        }

        /// <summary>
        /// Uses the same lookup as GetUsername but has no -1 case, so -1 gives "Unknown" unless a
        /// row with that ID exists.
        /// </summary>
        public string GetUserFirstName(int id)
        {
            System.Data.DataRow[] userRow = data.databaseDataSet.Users.Select("ID = " + id);

            if (userRow.Length == 0)
            {
                return "Unknown";
            }

            return userRow[0]["FirstName"].ToString();
        }

        public string GetUserLastName(int id)
        {
            System.Data.DataRow[] userRow = data.databaseDataSet.Users.Select("ID = " + id);

            if (userRow.Length == 0)
            {
                return "Unknown";
            }

            return userRow[0]["LastName"].ToString();
        }

        /// <summary>
        /// An id with no Users row counts as not an administrator.
        /// </summary>
        public bool GetUserIsAdmin(int id)
        {
            System.Data.DataRow[] userRow = data.databaseDataSet.Users.Select("ID = " + id);

            if (userRow.Length == 0)
            {
                return false;
            }

            return Utilities.Ddb.GetBoolValue(userRow[0], "Administrator");
        }

        /// <summary>
        /// Returns the unit price only; discount and quantity are ignored.
        /// </summary>
        public decimal GetSalePartPrice(System.Data.DataRow salePart)
        {
            return Utilities.Ddb.GetDecimalValue(salePart, "Price");
        }

        /// <summary>
        /// Discount is a percentage, so a price of 10.00 with a discount of 15 gives 10 × 0.85 =
        /// 8.5 per unit, and quantity is not applied. The arithmetic runs in double and is cast
        /// back to decimal.
        /// </summary>
        public decimal GetSalePartDiscountedPrice(System.Data.DataRow salePart)
        {
            decimal basePrice = Utilities.Ddb.GetDecimalValue(salePart, "Price");
            decimal discountPercentage = Utilities.Ddb.GetDecimalValue(salePart, "Discount", 0);

            return (decimal)((double)basePrice * (1d - ((double)discountPercentage / 100d)));
        }

        /// <summary>
        /// The amount the discount takes off the line: the percentage of price × quantity. For
        /// price 10.00, quantity 3 and 15 %: 4.5 (30.00 less the 25.5 subtotal).
        /// </summary>
        public decimal GetSalePartDiscountAmount(System.Data.DataRow salePart)
        {
            decimal lineTotal = Utilities.Ddb.GetDecimalValue(salePart, "Price") * Utilities.Ddb.GetIntValue(salePart, "Quantity");
            decimal discountPercentage = Utilities.Ddb.GetDecimalValue(salePart, "Discount", 0);

            return (decimal)((double)lineTotal * ((double)discountPercentage / 100d));
        }

        /// <summary>
        /// Returns price × quantity less the discount percentage, which equals
        /// GetSalePartDiscountedPrice times quantity. Together with GetSalePartDiscountAmount, it
        /// splits price × quantity into the amount charged and the amount taken off.
        /// </summary>
        public decimal GetSalePartSubtotal(System.Data.DataRow salePart)
        {
            decimal basePrice = Utilities.Ddb.GetDecimalValue(salePart, "Price");
            decimal discountPercentage = Utilities.Ddb.GetDecimalValue(salePart, "Discount", 0);
            int quantity = Utilities.Ddb.GetIntValue(salePart, "Quantity");

            return (decimal)((double)basePrice * quantity * (1d - ((double)discountPercentage / 100d)));
        }

        /// <summary>
        /// Sums the quantity of this part still expected from suppliers over every purchase order
        /// line that references it. It reads each line's parent order to decide how much of that
        /// line counts.
        /// </summary>
        public int GetPartOnOrderQuantity(System.Data.DataRow part)
        {
            int onOrder = 0;

            // Search for this part on order in pending and paid PO's.
            System.Data.DataRow[] partRow = data.databaseDataSet.PurchaseOrderParts.Select("PartID = " + part["ID"]);

            for (int i = 0; i < partRow.Length; i++)
            {
                // Get the PO parent row for this part.
                System.Data.DataRow[] poRow = data.databaseDataSet.PurchaseOrders.Select("ID = " + partRow[i]["PurchaseOrderID"]);

                // A line whose PurchaseOrderID matches no order adds nothing.
                foreach (System.Data.DataRow row in poRow)
                {
                    int poStatus = Utilities.Ddb.GetIntValue(row, "Status");

                    // Pending and Paid orders count the full line quantity. Orders in any status
                    // other than these and ItemsReceived add nothing.
                    if ((poStatus == PurchaseOrder.Status.Pending) || (poStatus == PurchaseOrder.Status.Paid))
                    {
                        onOrder += Utilities.Ddb.GetIntValue(partRow[i], "Quantity");
                    }
                    else if (poStatus == PurchaseOrder.Status.ItemsReceived)
                    {
                        // There could be some received items in a part on a PO which is only partially paid.
                        onOrder += (Utilities.Ddb.GetIntValue(partRow[i], "Quantity") - Utilities.Ddb.GetIntValue(partRow[i], "ReceivedQuantity"));
                    }
                }
            }

            // For example, a line of 10 on a Pending order plus a line of 10 with 4 received on an
            // ItemsReceived order gives 10 + 6 = 16.
            return onOrder;
        }

        /// <summary>
        /// Returns DateTime.MinValue when no Paid order carries this part, so callers must read
        /// MinValue as no date rather than as a real delivery date.
        /// </summary>
        public DateTime GetPartOnOrderDeliveryDate(System.Data.DataRow part)
        {
            DateTime earliestDeliveryDate = DateTime.MinValue;

            // Search for this part on order in paid PO's,
            // then find the earliest expected delivery date of them all.
            System.Data.DataRow[] partRow = data.databaseDataSet.PurchaseOrderParts.Select("PartID = " + part["ID"]);

            for (int i = 0; i < partRow.Length; i++)
            {
                // Status is filtered in the expression, so only Paid orders reach the loop. Unlike
                // GetPartOnOrderQuantity, this method ignores Pending orders.
                System.Data.DataRow[] poRow = data.databaseDataSet.PurchaseOrders.Select("(ID = " + partRow[i]["PurchaseOrderID"] + ") AND (Status = " + PurchaseOrder.Status.Paid + ")");
                foreach (System.Data.DataRow row in poRow)
                {
                    DateTime thisDate = Utilities.Ddb.GetDateTimeValue(row, "EstDeliveryDate");

                    // MinValue also serves as the not-yet-found marker. The first date seen is
                    // taken outright, and later dates replace it only when they are earlier.
                    if (earliestDeliveryDate == DateTime.MinValue)
                    {
                        earliestDeliveryDate = thisDate;
                    }
                    else if (thisDate.CompareTo(earliestDeliveryDate) < 0)
                    {
                        earliestDeliveryDate = thisDate;
                    }
                }
            }

            return earliestDeliveryDate;
        }

        /// <summary>
        /// Returns the webshop SpecialPrice of the product that GetWebshopProduct resolves. It
        /// returns -1 when there is no product, when the price is zero or less, or when the lookup
        /// throws; exceptions are swallowed without logging.
        /// </summary>
        public decimal GetWebshopSpecialPrice(string partNumber)
        {
            try
            {
                System.Data.DataRow wsRow = GetWebshopProduct(partNumber);

                if (wsRow != null)
                {
                    decimal specialPrice = Utilities.Ddb.GetDecimalValue(wsRow, "SpecialPrice");
                    if (specialPrice > 0)
                    {
                        return specialPrice;
                    }
                }
            }
            catch (Exception)
            {
                // Dont do a thing, just continue.
            }

            // -1 means no special price, since any returned special price is greater than zero.
            return -1;
        }

        /// <summary>
        /// Resolves a Stock ID to its PartNumber and prices it at retail with special prices
        /// applied; an unknown ID gives -1. The ID lookup ignores Inactive, but the part-number
        /// pricing path then rejects inactive parts.
        /// </summary>
        public decimal GetWebshopPrice(int partID, int quantity)
        {
            System.Data.DataRow[] partRow = data.databaseDataSet.Stock.Select("ID = " + partID);
            if (partRow.Length > 0)
            {
                return GetWebshopPrice(partRow[0]["PartNumber"].ToString(), quantity, false, false);
            }
            return -1;
        }

        /// <summary>
        /// Retail price with the MOQ rule off and the special price check on.
        /// </summary>
        public decimal GetWebshopPrice(string partNumber, int quantity)
        {
            return GetWebshopPrice(partNumber, quantity, false, false);
        }

        /// <summary>
        /// Uses the same ID-to-PartNumber step as the two-argument ID overload but passes the
        /// wholesale flags through. Special pricing stays on through the four-argument string
        /// overload.
        /// </summary>
        public decimal GetWebshopPrice(int partID, int quantity, bool wholesale, bool wholesaleMOQ)
        {
            System.Data.DataRow[] partRow = data.databaseDataSet.Stock.Select("ID = " + partID);
            if (partRow.Length > 0)
            {
                return GetWebshopPrice(partRow[0]["PartNumber"].ToString(), quantity, wholesale, wholesaleMOQ);
            }
            return -1;
        }

        /// <summary>
        /// Sets specialPrice to true, so every overload except the five-argument one applies a
        /// lower SpecialPrice.
        /// </summary>
        public decimal GetWebshopPrice(string partNumber, int quantity, bool wholesale, bool wholesaleMOQ)
        {
            return GetWebshopPrice(partNumber, quantity, wholesale, wholesaleMOQ, true);
        }

        /// <summary>
        /// Gives the price per single item when buying quantity items. The stock row's SellQuantity
        /// converts items into webshop units, the tier is chosen by units, and the chosen unit
        /// price is divided back by SellQuantity. Returns -1 when the part number does not match
        /// exactly one active Stock row or when no webshop product resolves.
        /// </summary>
        public decimal GetWebshopPrice(string partNumber, int quantity, bool wholesale, bool wholesaleMOQ, bool specialPrice)
        {
            decimal price = -1;

            try
            {
                // Requires exactly one active Stock row; zero or several matches leave price at
                // -1.
                System.Data.DataRow[] pRow = data.databaseDataSet.Stock.Select("(PartNumber = '" + EscapeFilterValue(partNumber) + "') AND (Inactive = false)");
                if (pRow.Length == 1)
                {
                    System.Data.DataRow wRow = GetWebshopProduct(partNumber);

                    if (wRow != null)
                    {
                        // Sort out the sell quantity.
                        int webshopQuantity = quantity / Utilities.Ddb.GetIntValue(pRow[0], "SellQuantity");

                        // Wholesale applies only when it is requested and WholesalePrice is
                        // positive, and either the MOQ is not enforced or the units reach
                        // WholesaleMOQ. Otherwise the retail tiers are used, even for a wholesale
                        // request.
                        if (wholesale && ((webshopQuantity >= Utilities.Ddb.GetIntValue(wRow, "WholesaleMOQ")) || (!wholesaleMOQ)) && (Utilities.Ddb.GetDecimalValue(wRow, "WholesalePrice") > 0))
                        {
                            // Wholesale pricing.
                            price = Utilities.Ddb.GetDecimalValue(wRow, "WholesalePrice");
                        }
                        else
                        {
                            // Retail pricing.
                            price = Utilities.Ddb.GetDecimalValue(wRow, "Price");
                            // Tiers are tried from Break4 down to Break2, and the first one
                            // reached wins; a break of 0 or less disables that tier. With Break2
                            // 5, Break3 10, Break4 0 and 12 units, Price3 is used.
                            if ((webshopQuantity >= Utilities.Ddb.GetIntValue(wRow, "Break4")) && (Utilities.Ddb.GetIntValue(wRow, "Break4") > 0))
                            {
                                price = Utilities.Ddb.GetDecimalValue(wRow, "Price4");
                            }
                            else if ((webshopQuantity >= Utilities.Ddb.GetIntValue(wRow, "Break3")) && (Utilities.Ddb.GetIntValue(wRow, "Break3") > 0))
                            {
                                price = Utilities.Ddb.GetDecimalValue(wRow, "Price3");
                            }
                            else if ((webshopQuantity >= Utilities.Ddb.GetIntValue(wRow, "Break2")) && (Utilities.Ddb.GetIntValue(wRow, "Break2") > 0))
                            {
                                price = Utilities.Ddb.GetDecimalValue(wRow, "Price2");
                            }
                        }

                        // Special price check.
                        if (specialPrice)
                        {
                            decimal productSpecialPrice = Utilities.Ddb.GetDecimalValue(wRow, "SpecialPrice");
                            // A positive SpecialPrice replaces the tiered or wholesale price only
                            // when it is lower. For example, Price3 of 8.00 with a SpecialPrice of
                            // 7.00 gives 7.00.
                            if ((price > productSpecialPrice) && (productSpecialPrice > 0))
                            {
                                price = productSpecialPrice;
                            }
                        }

                        // Converts the unit price to a per-item price, so 7.00 for a unit with a
                        // SellQuantity of 2 returns 3.50.
                        price = (price / Utilities.Ddb.GetIntValue(pRow[0], "SellQuantity"));
                    }
                    else
                    {
                        price = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, price is returned as it stood, which is -1 if the failure came
                // before a price was chosen.
                if (log != null)
                {
                    log.Error("#DDBF.GWP.020", "Error: " + ex.ToString());
                }
            }

            return price;
        }

        /// <summary>
        /// Resolves a part number to one WebshopProducts row in widening steps: first an exact
        /// active match, then an exact match regardless of Active, then ever shorter prefixes of
        /// the part number. Returns null unless the step that first finds rows finds exactly one.
        /// </summary>
        public System.Data.DataRow GetWebshopProduct(string partNumber)
        {
            System.Data.DataRow[] wRow = data.databaseDataSet.WebshopProducts.Select("(PartNumber = '" + EscapeFilterValue(partNumber) + "') AND (Active = true)");

            // If the active flag is set, and no part with that part number is retrieved, try searching without the active flag.
            if ((wRow.Length == 0) && (partNumber.Length > 1))
            {
                wRow = data.databaseDataSet.WebshopProducts.Select("(PartNumber = '" + EscapeFilterValue(partNumber) + "')");
            }

            // Now, if there are still no parts to be found, strip off the partnumber until there is match.
            if ((wRow.Length == 0) && (partNumber.Length > 1))
            {
                int j = partNumber.Length;
                // j starts at the full length and is decremented before Substring, so "AB12" tries
                // "AB1", then "AB", then "A". Prefix matches ignore Active. The loop stops at the
                // first prefix with any rows; if that prefix matches more than one row, the result
                // is null.
                while ((wRow.Length == 0) && (j > 1))
                {
                    wRow = data.databaseDataSet.WebshopProducts.Select("PartNumber = '" + EscapeFilterValue(partNumber.Substring(0, --j)) + "'");
                }
            }

            if (wRow.Length == 1)
            {
                return wRow[0];
            }

            return null;
        }

        /// <summary>
        /// True only when the resolved product has Active set and price equals its WholesalePrice
        /// but not its retail Price. With retail 10 and wholesale 8, a price of 8 gives true and 10
        /// gives false. An inactive product reached through GetWebshopProduct's fallbacks gives
        /// false.
        /// </summary>
        public bool IsWholesalePrice(string partNumber, decimal price)
        {
            System.Data.DataRow webshopProduct = GetWebshopProduct(partNumber);
            if (webshopProduct != null)
            {
                if (Utilities.Ddb.GetBoolValue(webshopProduct, "Active"))
                {
                    decimal retailPrice = Utilities.Ddb.GetDecimalValue(webshopProduct, "Price");
                    decimal wholesalePrice = Utilities.Ddb.GetDecimalValue(webshopProduct, "WholesalePrice");

                    if ((price != retailPrice) && (price == wholesalePrice))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Applies the same test as IsWholesalePrice but against SpecialPrice: true when price
        /// equals the special price and not the retail Price of an active product.
        /// </summary>
        public bool IsSpecialPrice(string partNumber, decimal price)
        {
            System.Data.DataRow webshopProduct = GetWebshopProduct(partNumber);
            if (webshopProduct != null)
            {
                if (Utilities.Ddb.GetBoolValue(webshopProduct, "Active"))
                {
                    decimal retailPrice = Utilities.Ddb.GetDecimalValue(webshopProduct, "Price");
                    decimal specialPrice = Utilities.Ddb.GetDecimalValue(webshopProduct, "SpecialPrice");

                    if ((price != retailPrice) && (price == specialPrice))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// pn is a comma-separated list of part numbers, with spaces stripped.
        /// stock_count_check_method sets how the counts of matching Stock rows combine: 0 takes the
        /// lowest, 1 the total, and 2 the integer average. adj_for_sell_q first divides each Count
        /// by that row's SellQuantity. For "A1, B2" with counts 10 and 4 and SellQuantity 2 and 1,
        /// the adjusted counts are 5 and 4, giving 4, 9 or 4 (9 / 2).
        /// </summary>
        public int StockCount(string pn, int stock_count_check_method, bool adj_for_sell_q)
        {
            string[] pns = pn.Replace(" ", "").Split(',');
            string psSelect = "";

            for (int i = 0; i < pns.Length; i++)
            {
                if (i > 0)
                {
                    psSelect += " OR ";
                }
                // Builds an OR of exact matches, such as "(PartNumber = 'A1') OR (PartNumber =
                // 'B2')". An empty pn still yields one term, which matches an empty part number.
                psSelect += "(PartNumber = '" + EscapeFilterValue(pns[i]) + "')";
            }

            int rc = 0;

            if (psSelect.Length > 0)
            {
                try
                {
                    // Holds the dataset's monitor so the select and the reads of Count and
                    // SellQuantity happen under the same lock as the other stock checks.
                    lock (data.databaseDataSet)
                    {
                        System.Data.DataRow[] psRow = data.databaseDataSet.Stock.Select(psSelect);
                        // The query widens to a contains match only when there is no exact match,
                        // so "A1" then also counts rows such as "XA12". A single exact hit for any
                        // listed part number prevents widening for all of them.
                        if (psRow.Length == 0)
                        {
                            psSelect = "";
                            for (int i = 0; i < pns.Length; i++)
                            {
                                if (i > 0)
                                {
                                    psSelect += " OR ";
                                }
                                psSelect += "(PartNumber LIKE '*" + EscapeLikeValue(pns[i]) + "*')";
                            }
                            psRow = data.databaseDataSet.Stock.Select(psSelect);
                        }

                        if (psRow.Length > 0)
                        {
                            // For method 0, rc is seeded from the first row so the minimum search
                            // below starts from a real count.
                            if (stock_count_check_method == 0)
                            {
                                rc = (int)psRow[0]["Count"];
                                if (adj_for_sell_q)
                                {
                                    rc = rc / (int)psRow[0]["SellQuantity"];
                                }
                            }

                            for (int i = 0; i < psRow.Length; i++)
                            {
                                // The cast unboxes the column directly, so a null or non-int Count
                                // throws and lands in the catch.
                                int _rc = (int)psRow[i]["Count"];

                                if (adj_for_sell_q)
                                {
                                    _rc = _rc / (int)psRow[i]["SellQuantity"];
                                }

                                if (stock_count_check_method == 1)
                                {
                                    rc += _rc;

                                }
                                else if (stock_count_check_method == 2)
                                {
                                    rc += _rc;

                                }
                                else
                                {
                                    // Method 0 and any unrecognised method value take the minimum.
                                    // For an unrecognised value rc was never seeded, so it stays 0
                                    // unless a count is negative.
                                    if (_rc < rc)
                                    {
                                        rc = _rc;
                                    }
                                }
                            }

                            if (stock_count_check_method == 2)
                            {
                                // Takes the integer average over all matched rows, so a total of 9
                                // over 2 rows gives 4.
                                return rc / psRow.Length;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // On any exception, the count accumulated so far is returned after logging
                    // rather than an error value.
                    if (log != null)
                    {
                        log.Error("#DDBF.SC.050", "Error: " + ex.ToString());
                    }
                }
            }

            return rc;
        }

        /// <summary>
        /// Combines the Min values of Stock rows whose PartNumber contains any listed part number;
        /// it always uses contains matching. Method 0 gives the lowest Min, 2 the integer average,
        /// and 1 or any other value the sum. For example, Min values of 3 and 6 give 3, 4 or 9.
        /// </summary>
        public int StockMin(string pn, int stock_count_check_method)
        {
            string[] pns = pn.Replace(" ", "").Split(',');
            string psSelect = "";

            for (int i = 0; i < pns.Length; i++)
            {
                if (i > 0)
                {
                    psSelect += " OR ";
                }
                // Wildcards and quotes inside the part number are escaped, so only the surrounding
                // asterisks act as the contains match.
                psSelect += "(PartNumber LIKE '*" + EscapeLikeValue(pns[i]) + "*')";
            }

            int rv = 0;

            if (psSelect.Length > 0)
            {
                try
                {
                    lock (data.databaseDataSet)
                    {
                        System.Data.DataRow[] psRow = data.databaseDataSet.Stock.Select(psSelect);
                        if (psRow.Length > 0)
                        {
                            if (stock_count_check_method == 0)
                            {
                                rv = (int)psRow[0]["Min"];
                            }

                            for (int i = 0; i < psRow.Length; i++)
                            {
                                if (stock_count_check_method == 0)
                                {
                                    if ((int)psRow[i]["Min"] < rv)
                                    {
                                        rv = (int)psRow[i]["Min"];
                                    }
                                }
                                else
                                {
                                    rv += (int)psRow[i]["Min"];
                                }
                            }

                            if (stock_count_check_method == 2)
                            {
                                return rv / psRow.Length;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (log != null)
                    {
                        log.Error("#DDBF.SM.050", "Error: " + ex.ToString());
                    }
                }
            }

            return rv;
        }

        /// <summary>
        /// True when stock for the listed part numbers is at or below its minimum. Method 0, and
        /// any value other than 1 or 2, returns true as soon as one exactly matched row has Count
        /// at or below its own Min. Method 1 compares the total Count with the smallest Min found.
        /// Method 2 compares the total Count with the summed Min of the exact matches.
        /// </summary>
        public bool StockLowCheck(string pn, int stock_count_check_method)
        {
            // Remove spaces and split into individual PartNumbers.
            string[] pns = pn.Replace(" ", "").Split(',');
            string psSelect = "";

            for (int i = 0; i < pns.Length; i++)
            {
                if (i > 0)
                {
                    psSelect += " OR ";
                }

                psSelect += "(PartNumber = '" + EscapeFilterValue(pns[i]) + "')";
            }

            try
            {
                lock (data.databaseDataSet)
                {
                    System.Data.DataRow[] psRow = data.databaseDataSet.Stock.Select(psSelect);

                    if (psRow.Length > 0)
                    {
                        int ps_count = 0;
                        // StockMin matches by contains, so it can cover more rows than this exact
                        // select. For method 1 the loop lowers this value to each row's Min; the
                        // other methods do not use it. StockMin locks the same object, which works
                        // because a C# lock is re-entrant on the same thread.
                        int ps_min = StockMin(pn, stock_count_check_method);

                        int ps_min_combine = 0;

                        for (int i = 0; i < psRow.Length; i++)
                        {
                            if (stock_count_check_method == 1)
                            {
                                ps_count += (int)psRow[i]["Count"];
                                if ((int)psRow[i]["Min"] < ps_min)
                                {
                                    ps_min = (int)psRow[i]["Min"];
                                }
                            }
                            else if (stock_count_check_method == 2)
                            {
                                ps_count += (int)psRow[i]["Count"];
                                ps_min_combine += (int)psRow[i]["Min"];
                            }
                            else
                            {
                                if ((int)psRow[i]["Count"] <= (int)psRow[i]["Min"])
                                {
                                    return true;
                                }
                            }
                        }

                        // For example, with Counts 2 and 3 and Mins 4 and 6, method 1 compares 5
                        // with 4 and gives false, method 2 compares 5 with 10 and gives true, and
                        // method 0 has already returned true at the first row.
                        if (stock_count_check_method == 1)
                        {
                            if (ps_count <= ps_min)
                            {
                                return true;
                            }
                        }
                        else if (stock_count_check_method == 2)
                        {
                            if (ps_count <= ps_min_combine)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (log != null)
                {
                    log.Error("#DDBF.SLC.050", "Error: " + ex.ToString());
                }
            }

            // No matching rows, a failed read, or stock above its minimum all give false.
            return false;
        }

        /// <summary>
        /// Applies the StockLowCheck rules to the Stock rows of the parts listed for auction aID,
        /// selecting them by ID rather than by part number. AuctionParts is read before the lock is
        /// taken.
        /// </summary>
        public bool AuctionStockLowCheck (int aID, int stock_count_check_method)
        {
            System.Data.DataRow[] apRow = data.databaseDataSet.AuctionParts.Select("AuctionID = " + aID);
            // The list starts with -1 so the IN clause is never empty. Parts 5 and 9 give "ID IN
            // (-1,5,9)", and an auction with no parts gives "ID IN (-1)".
            string psSelect = "-1";

            for (int i = 0; i < apRow.Length; i++)
            {
                psSelect += "," + apRow[i]["PartID"];
            }

            try
            {
                lock (data.databaseDataSet)
                {
                    System.Data.DataRow[] psRow = data.databaseDataSet.Stock.Select("ID IN (" + psSelect + ")");

                    if (psRow.Length > 0)
                    {
                        int ps_count = 0;
                        // The minimum seed comes from StockMin on the first row's part number
                        // alone, using contains matching. For method 1 it is then lowered by each
                        // row's Min, as in StockLowCheck.
                        int ps_min = StockMin(psRow[0]["PartNumber"].ToString(), stock_count_check_method);

                        int ps_min_combine = 0;

                        for (int i = 0; i < psRow.Length; i++)
                        {
                            if (stock_count_check_method == 1)
                            {
                                ps_count += (int)psRow[i]["Count"];
                                if ((int)psRow[i]["Min"] < ps_min)
                                {
                                    ps_min = (int)psRow[i]["Min"];
                                }
                            }
                            else if (stock_count_check_method == 2)
                            {
                                ps_count += (int)psRow[i]["Count"];
                                ps_min_combine += (int)psRow[i]["Min"];
                            }
                            else
                            {
                                if ((int)psRow[i]["Count"] <= (int)psRow[i]["Min"])
                                {
                                    return true;
                                }
                            }
                        }

                        if (stock_count_check_method == 1)
                        {
                            if (ps_count <= ps_min)
                            {
                                return true;
                            }
                        }
                        else if (stock_count_check_method == 2)
                        {
                            if (ps_count <= ps_min_combine)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (log != null)
                {
                    log.Error("#DDBF.ASLC.050", "Error: " + ex.ToString());
                }
            }

            return false;
        }

        // Quotes a value for use inside a filter expression string literal.
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
            {
                return "";
            }

            // Doubling the quote keeps the value inside its literal: A'1 becomes A''1, which the
            // filter reads back as A'1.
            return value.Replace("'", "''");
        }

        // Quotes a value for use inside a LIKE pattern of a filter expression.
        private static string EscapeLikeValue(string value)
        {
            if (value == null)
            {
                return "";
            }

            // Each wildcard or bracket character is wrapped in brackets so the DataTable LIKE
            // treats it literally. For example, "A*1" becomes "A[*]1" and "[" becomes "[[]".
            // Single quotes are doubled, as in EscapeFilterValue.
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if ((c == '*') || (c == '%') || (c == '[') || (c == ']'))
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }

            return sb.ToString();
        }

        #endregion
    }
}
