namespace SqlDatabase {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class SalesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        return ((string)(this[this.tableSales.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    try {
                        return ((string)(this[this.tableSales.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrackingNumber {
                get {
                    try {
                        return ((string)(this[this.tableSales.TrackingNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackingNumber\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.TrackingNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Subtotal {
                get {
                    try {
                        return ((decimal)(this[this.tableSales.SubtotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subtotal\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.SubtotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ShippingCost {
                get {
                    try {
                        return ((decimal)(this[this.tableSales.ShippingCostColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShippingCost\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.ShippingCostColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Total {
                get {
                    try {
                        return ((decimal)(this[this.tableSales.TotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Total\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.TotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingMethodID {
                get {
                    try {
                        return ((int)(this[this.tableSales.ShippingMethodIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShippingMethodID\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.ShippingMethodIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Status {
                get {
                    try {
                        return ((int)(this[this.tableSales.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Source {
                get {
                    try {
                        return ((int)(this[this.tableSales.SourceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Source\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.SourceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableSales.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.NoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Flag {
                get {
                    try {
                        return ((bool)(this[this.tableSales.FlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Flag\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.FlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DayID {
                get {
                    try {
                        return ((int)(this[this.tableSales.DayIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayID\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.DayIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PurchaseOrderNumber {
                get {
                    try {
                        return ((string)(this[this.tableSales.PurchaseOrderNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseOrderNumber\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.PurchaseOrderNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LastEditedBy {
                get {
                    try {
                        return ((int)(this[this.tableSales.LastEditedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEditedBy\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.LastEditedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastEdited {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableSales.LastEditedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEdited\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.LastEditedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FundsApplied {
                get {
                    try {
                        return ((decimal)(this[this.tableSales.FundsAppliedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FundsApplied\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.FundsAppliedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tableSales.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableSales.CommentsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Comments\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.CommentsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CardAddressID {
                get {
                    try {
                        return ((int)(this[this.tableSales.CardAddressIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardAddressID\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.CardAddressIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderedBy {
                get {
                    try {
                        return ((string)(this[this.tableSales.OrderedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderedBy\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.OrderedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SaleID {
                get {
                    try {
                        return ((int)(this[this.tableSales.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SaleID\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.SaleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServiceOrder {
                get {
                    try {
                        return ((bool)(this[this.tableSales.IsServiceOrderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsServiceOrder\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.IsServiceOrderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InvoiceNumber {
                get {
                    try {
                        return ((string)(this[this.tableSales.InvoiceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InvoiceNumber\' in table \'Sales\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSales.InvoiceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardIDNull() {
                    return this.IsNull(this.tableSales.CardIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardIDNull() {
                    this[this.tableSales.CardIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                    return this.IsNull(this.tableSales.DateColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDateNull() {
                    this[this.tableSales.DateColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                    return this.IsNull(this.tableSales.NumberColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                    this[this.tableSales.NumberColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                    return this.IsNull(this.tableSales.LabelColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                    this[this.tableSales.LabelColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackingNumberNull() {
                    return this.IsNull(this.tableSales.TrackingNumberColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackingNumberNull() {
                    this[this.tableSales.TrackingNumberColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubtotalNull() {
                    return this.IsNull(this.tableSales.SubtotalColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtotalNull() {
                    this[this.tableSales.SubtotalColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingCostNull() {
                    return this.IsNull(this.tableSales.ShippingCostColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingCostNull() {
                    this[this.tableSales.ShippingCostColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalNull() {
                    return this.IsNull(this.tableSales.TotalColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalNull() {
                    this[this.tableSales.TotalColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingMethodIDNull() {
                    return this.IsNull(this.tableSales.ShippingMethodIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingMethodIDNull() {
                    this[this.tableSales.ShippingMethodIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStatusNull() {
                    return this.IsNull(this.tableSales.StatusColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStatusNull() {
                    this[this.tableSales.StatusColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSourceNull() {
                    return this.IsNull(this.tableSales.SourceColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSourceNull() {
                    this[this.tableSales.SourceColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoteNull() {
                    return this.IsNull(this.tableSales.NoteColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoteNull() {
                    this[this.tableSales.NoteColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFlagNull() {
                    return this.IsNull(this.tableSales.FlagColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFlagNull() {
                    this[this.tableSales.FlagColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDayIDNull() {
                    return this.IsNull(this.tableSales.DayIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDayIDNull() {
                    this[this.tableSales.DayIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPurchaseOrderNumberNull() {
                    return this.IsNull(this.tableSales.PurchaseOrderNumberColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPurchaseOrderNumberNull() {
                    this[this.tableSales.PurchaseOrderNumberColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastEditedByNull() {
                    return this.IsNull(this.tableSales.LastEditedByColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastEditedByNull() {
                    this[this.tableSales.LastEditedByColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastEditedNull() {
                    return this.IsNull(this.tableSales.LastEditedColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastEditedNull() {
                    this[this.tableSales.LastEditedColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFundsAppliedNull() {
                    return this.IsNull(this.tableSales.FundsAppliedColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFundsAppliedNull() {
                    this[this.tableSales.FundsAppliedColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                    return this.IsNull(this.tableSales.CreatedByColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                    this[this.tableSales.CreatedByColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentsNull() {
                    return this.IsNull(this.tableSales.CommentsColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCommentsNull() {
                    this[this.tableSales.CommentsColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardAddressIDNull() {
                    return this.IsNull(this.tableSales.CardAddressIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardAddressIDNull() {
                    this[this.tableSales.CardAddressIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderedByNull() {
                    return this.IsNull(this.tableSales.OrderedByColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderedByNull() {
                    this[this.tableSales.OrderedByColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleIDNull() {
                    return this.IsNull(this.tableSales.SaleIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleIDNull() {
                    this[this.tableSales.SaleIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsServiceOrderNull() {
                    return this.IsNull(this.tableSales.IsServiceOrderColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsServiceOrderNull() {
                    this[this.tableSales.IsServiceOrderColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInvoiceNumberNull() {
                    return this.IsNull(this.tableSales.InvoiceNumberColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInvoiceNumberNull() {
                    this[this.tableSales.InvoiceNumberColumn] = global::System.Convert.DBNull;
                }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class SaleSourceRow : global::System.Data.DataRow {
            
            private SaleSourceDataTable tableSaleSource;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SaleSourceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSaleSource = ((SaleSourceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableSaleSource.IDColumn]));
                }
                set {
                    this[this.tableSaleSource.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    try {
                        return ((string)(this[this.tableSaleSource.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'SaleSource\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSaleSource.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                    return this.IsNull(this.tableSaleSource.LabelColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                    this[this.tableSaleSource.LabelColumn] = global::System.Convert.DBNull;
                }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ShippingMethodsRow : global::System.Data.DataRow {
            
            private ShippingMethodsDataTable tableShippingMethods;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShippingMethodsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableShippingMethods = ((ShippingMethodsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableShippingMethods.IDColumn]));
                }
                set {
                    this[this.tableShippingMethods.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmailTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableShippingMethods.EmailTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailTemplateID\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.EmailTemplateIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrackingURL {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.TrackingURLColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackingURL\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.TrackingURLColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WebshopSearchText {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.WebshopSearchTextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WebshopSearchText\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.WebshopSearchTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TrackingPrefix {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.TrackingPrefixColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TrackingPrefix\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.TrackingPrefixColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MYOBShipViaField {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.MYOBShipViaFieldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MYOBShipViaField\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.MYOBShipViaFieldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeliveredSearchTerm {
                get {
                    try {
                        return ((string)(this[this.tableShippingMethods.DeliveredSearchTermColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DeliveredSearchTerm\' in table \'ShippingMethods\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableShippingMethods.DeliveredSearchTermColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                    return this.IsNull(this.tableShippingMethods.LabelColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                    this[this.tableShippingMethods.LabelColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailTemplateIDNull() {
                    return this.IsNull(this.tableShippingMethods.EmailTemplateIDColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailTemplateIDNull() {
                    this[this.tableShippingMethods.EmailTemplateIDColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackingURLNull() {
                    return this.IsNull(this.tableShippingMethods.TrackingURLColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackingURLNull() {
                    this[this.tableShippingMethods.TrackingURLColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWebshopSearchTextNull() {
                    return this.IsNull(this.tableShippingMethods.WebshopSearchTextColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWebshopSearchTextNull() {
                    this[this.tableShippingMethods.WebshopSearchTextColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrackingPrefixNull() {
                    return this.IsNull(this.tableShippingMethods.TrackingPrefixColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrackingPrefixNull() {
                    this[this.tableShippingMethods.TrackingPrefixColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMYOBShipViaFieldNull() {
                    return this.IsNull(this.tableShippingMethods.MYOBShipViaFieldColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMYOBShipViaFieldNull() {
                    this[this.tableShippingMethods.MYOBShipViaFieldColumn] = global::System.Convert.DBNull;
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveredSearchTermNull() {
                    return this.IsNull(this.tableShippingMethods.DeliveredSearchTermColumn);
                }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliveredSearchTermNull() {
                    this[this.tableShippingMethods.DeliveredSearchTermColumn] = global::System.Convert.DBNull;
                }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StockRow : global::System.Data.DataRow {
            
            private StockDataTable tableStock;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStock = ((StockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableStock.IDColumn]));
                }
                set {
                    this[this.tableStock.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PartNumber {
                get {
                    try {
                        return ((string)(this[this.tableStock.PartNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartNumber\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.PartNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStock.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuilt {
                get {
                    try {
                        return ((bool)(this[this.tableStock.IsBuiltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsBuilt\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.IsBuiltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    try {
                        return ((int)(this[this.tableStock.CountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Count\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.CountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Min {
                get {
                    try {
                        return ((int)(this[this.tableStock.MinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Min\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SellQuantity {
                get {
                    try {
                        return ((int)(this[this.tableStock.SellQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SellQuantity\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.SellQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinOperating {
                get {
                    try {
                        return ((int)(this[this.tableStock.MinOperatingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinOperating\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MinOperatingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MOQ {
                get {
                    try {
                        return ((int)(this[this.tableStock.MOQColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOQ\' in table \'Stock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStock.MOQColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
