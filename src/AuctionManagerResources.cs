namespace AuctionManagerResources
{
    /// <summary>
    /// Sale status values (Sales.Status runs 0 to 5).
    /// </summary>
    public static class Sale
    {
        public static class Status
        {
            public const int Quote = 1;
            public const int Cancelled = 5;
        }
    }

    /// <summary>
    /// Purchase order status values, in the order an order goes through them.
    /// </summary>
    public static class PurchaseOrder
    {
        public static class Status
        {
            public const int Pending = 0;
            public const int Paid = 1;
            public const int ItemsReceived = 2;
        }
    }
}
