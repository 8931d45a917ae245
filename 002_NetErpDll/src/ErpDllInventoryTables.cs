/*
 * Builds the inventory and purchasing part of the POS schema. It describes one table at a time,
 * hands each description to updateFile, and calls CreateInventoryProcedure after the last table. A
 * table is described by five local arrays that line up by position (column names, type tokens,
 * lengths, and the nulls and primary flags) and by class-level members that every block
 * overwrites: Fields, NOI, Index_Name, Field_Index_Name, Primary_Key, Unique_Key and data_table.
 * Because those members are shared between blocks, each block must set every one of them before
 * its call, or the previous table's value is passed along.
 */
using NetErpDll;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography.X509Certificates;

namespace NetErpDll { 
    public partial class ErpDll : iErpDll {

        /// <summary>
        /// Runs the table blocks strictly in source order. Each block reassigns the same locals and
        /// members and then calls updateFile, so the blocks only stay independent as long as each
        /// one resets everything it passes.
        /// </summary>
        private void InventoryTableUpdate() {
            // *******************POS_VENDOR_ITEMS**********************
            string[] field_name = { "VendorID", "ITEMID", "ITEM_RATE", "TAXID", "Flag" };
            // Type tokens are matched to field_name by position, so VendorID is IntegerData and
            // Flag is TextData. To insert a column, insert at the same index in all five arrays.
            string[] Field_DataType = { "IntegerData", "IntegerData", "DoubleData", "IntegerData", "TextData" };
            // Lengths are positional too. Here ITEM_RATE, a DoubleData column, gets 8, and the
            // TextData Flag gets 1.
            int[] Field_Length = { 10, 20, 8, 10, 1 };
            // Every column of this table is false in both nulls and primary.
            bool[] nulls = { false, false, false, false, false };
            bool[] primary = { false, false, false, false, false };
            // Fields is set to the number of names minus one: five names give 4. Every table in
            // this method follows that rule, so adjust it whenever a column is added or removed.
            Fields = 4;
            // This table has no index, so NOI is 0 and each of the four index arrays gets a single
            // slot. That slot holds only default values (a null name, false flags), so none of the
            // arrays is passed as null.
            Field_Index_Name = new string[1];
            Primary_Key = new bool[1];
            Unique_Key = new bool[1];
            Index_Name = new string[1];
            NOI = 0;
            // data_table is set right before the call and passed as its first argument, so it
            // always names the table whose arrays were just assigned.
            data_table = "POS_VENDOR_ITEMS";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // **********************POS_TMP_INV_TAX_TRN*****************************
            field_name = new string[] { "IPADD", "TAXCODE", "TAXAMT" };
            // Three columns, so Fields below is 2; the table again has no index.
            Field_DataType = new string[] { "TextData", "TextData", "DoubleData" };
            Field_Length = new int[] { 50, 10, 8 };
            nulls = new bool[] { false, false, false };
            primary = new bool[] { false, false, false };
            Fields = 2;
            Field_Index_Name = new string[1];
            Primary_Key = new bool[1];
            Unique_Key = new bool[1];
            Index_Name = new string[1];
            NOI = 0;
            data_table = "POS_TMP_INV_TAX_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ******************POS_INV_Vendor_Ledger****************************

            field_name = new string[] { "PropertyID", "Ref_No", "DT", "PayAmount", "RecAmount", "Flag", "VendorID", "SETTID", "Time",
                                        "UID", "Payment_Remark", "Vendor_RefNo" };
            // DT and Time both use DateData. PayAmount and RecAmount use CurrencyData with length
            // 8.
            Field_DataType = new string[] { "IntegerData", "TextData", "DateData", "CurrencyData", "CurrencyData", "TextData",
                                            "IntegerData", "IntegerData", "DateData", "TextData", "TextData", "TextData" };
            Field_Length = new int[] { 6, 20, 8, 8, 8, 1, 8, 10, 8, 10, 50, 50 };
            // The three true entries in nulls fall on PropertyID, Ref_No and DT, the same columns
            // listed for the index below.
            nulls = new bool[] { true, true, true, false, false, false, false, false, false, false, false, false };
            primary = new bool[] { false, false, false, false, false, false, false, false, false, false, false, false };
            Fields = 11;
            // Each Field_Index_Name entry is one comma-separated column list. It lines up by
            // position with Index_Name, Primary_Key and Unique_Key; here the single index is
            // marked both primary and unique.
            Field_Index_Name = new string[] { "PropertyID,Ref_No,DT" };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_INV_Vendor_Ledger_INDX" };
            // NOI is written as the literal 1 here, while other blocks use Index_Name.Length.
            // Either way it must match the number of entries in the four index arrays.
            NOI = 1;
            data_table = "POS_INV_Vendor_Ledger";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            //***********************POS_STORE_MST***************************
            field_name = new string[] { "S_CODE",  "S_NAME", "Remark","Status","Property_ID","About","UPD_DATE"};
            // The About column is MemoData, and its length below is 0 rather than a size.
            Field_DataType = new string[] { "IntegerData","TextData","TextData","TextData","IntegerData","MemoData","DateData"};
            Field_Length = new int[] {8,40,50,1,8,0,8};
            nulls = new bool[] {true,false,false,false,true,false,false};
            // Only S_CODE is flagged in primary, while the primary index below spans both S_CODE
            // and Property_ID.
            primary = new bool[] { true, false, false, false, false, false, false };
            Fields = 6;
            // There are two indexes. Entry 0 is the composite key over S_CODE and Property_ID,
            // flagged primary and unique. Entry 1 covers S_NAME alone and is flagged unique but
            // not primary.
            Field_Index_Name = new string[] { "S_CODE,Property_ID","S_NAME"};
            Primary_Key = new bool[] { true, false };
            Unique_Key = new bool[] { true, true };
            Index_Name = new string[] { "POS_STORE_MST_INDX","POS_STORE_MST_UNQ_INDX" };
            // NOI is taken from Index_Name.Length, here 2, so it follows the array when an index
            // is added or dropped.
            NOI = Index_Name.Length;
            data_table = "POS_STORE_MST";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // **********************POS_INV_DEPT_MST*************************
            field_name = new string[] { "ID", "D_DESC", "Remark", "Status", "UPD_DATE"  };
            Field_DataType = new string[] {"IntegerData","TextData","TextData","TextData","DateData" };
            Field_Length = new int[] { 10,30,50,1,8 };
            nulls = new bool[] { true, false, false, false, false};
            primary = new bool[] { true, false, false, false, false};
            Fields = 4;
            // Same two-index pattern as POS_STORE_MST: ID is the primary unique key, and D_DESC
            // gets a second, unique, non-primary index.
            Field_Index_Name = new string[] { "ID", "D_DESC" };
            Primary_Key = new bool[] { true, false };
            Unique_Key = new bool[] { true, true };
            Index_Name = new string[] { "POS_INV_DEPT_MST_INDX", "POS_INV_DEPT_UNQ_INDX" };
            NOI = Index_Name.Length;
            data_table = "POS_INV_DEPT_MST";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // *********************POS_INV_CAT_MST************************
            field_name = new string[] {"CAT_ID" , "CAT_DESC" , "Remark" , "Status" , "UPD_DATE", "DEPT" };
            // DEPT, the last column, is TextData of length 10, the same type and length as DEPT in
            // POS_INV_ITEM_MST below.
            Field_DataType = new string[] { "IntegerData" , "TextData" , "TextData" ,"TextData","DateData" ,"TextData" };
            Field_Length = new int[] { 8,30,50,1,8,10 };
            nulls = new bool[] {true,false,false,false,false,false };
            primary = new bool[] { true,false,false,false,false,false };
            Fields = 5;
            // CAT_ID is the primary unique key, and CAT_DESC has its own unique, non-primary
            // index.
            Field_Index_Name = new string[] { "CAT_ID" , "CAT_DESC" };
            Primary_Key = new bool[] { true,false };
            Unique_Key = new bool[] { true,true };
            Index_Name = new string[] { "POS_INV_CAT_MST_INDX", "POS_INV_CAT_MST_UNQ_INDX" };
            NOI = Index_Name.Length;
            data_table = "POS_INV_CAT_MST";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ***************POS_INV_ITEM_MST**************************
            field_name = new string[] { "ID", "NAME", "CAT_CODE", "P_UOM", "I_UOM", "COST", "Status", "Tax_Stru", "BATCH_ACTIVE",
                "Cost_Group", "M_Type", "UPD_DATE", "HSN_CODE", "DEPT", "SUB_Unit", "Last_Rate", "MRP", "Main_Unit" };
            // Status and BATCH_ACTIVE are BooleanData with length 1; COST, Last_Rate and MRP are
            // DoubleData with length 8.
            Field_DataType = new string[] { "IntegerData", "TextData", "TextData", "IntegerData", "IntegerData", "DoubleData", "BooleanData",
                "IntegerData", "BooleanData", "TextData", "TextData", "DateData", "TextData","TextData","IntegerData","DoubleData","DoubleData","IntegerData" };
            Field_Length = new int[] { 20, 100, 10, 20, 20, 8, 1, 8, 1, 10, 1, 8,20,10,20,8,8,8  };
            // Only ID, the first column, is true in both nulls and primary; the other seventeen
            // columns are false.
            nulls = new bool[] { true, false, false, false, false, false, false, false, false, false, false, false, false, false,
                false,false,false,false };
            primary = new bool[] { true, false, false, false, false, false, false, false, false, false, false, false,false,false,false,
            false,false,false };
            // Eighteen names, so 17.
            Fields = 17;
            // ID forms the primary unique index and NAME a second unique index, matching the
            // two-index layout of the master tables above.
            Field_Index_Name = new string[] { "ID" , "NAME" };
            Primary_Key = new bool[] { true, false };
            Unique_Key = new bool[] { true, true };
            Index_Name = new string[] { "POS_INV_ITEM_MST_INDX","POS_INV_ITEM_MST_UNQ_INDX" };
            NOI = Index_Name.Length;
            data_table = "POS_INV_ITEM_MST";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);


            // ******************POS_INV_ITEM_QOH*****************************


            field_name = new string[] { "ID", "S_CODE", "QOH", "QOHAMT", "INACTIVE", "MAX_LEVEL", "MIN_LEVEL", "RO_LEVEL", "RO_QTY",
"Property_ID", "OP_Bal", "OP_Rate"             };
            // QOH and QOHAMT are CurrencyData, but QOH gets length 10 and QOHAMT 8. The stock
            // levels and the opening values are DoubleData.
            Field_DataType = new string[] { "IntegerData", "IntegerData", "CurrencyData", "CurrencyData", "BooleanData", "DoubleData",
                "DoubleData", "DoubleData", "DoubleData", "IntegerData", "DoubleData", "DoubleData" };
            Field_Length = new int[] { 8,8,10,8,1,8,8,8,8,8,8,8 };
            nulls = new bool[] { true, true, false, false, false, false, false, false, false, false, false, false };
            primary = new bool[] { false,false,false,false,false,false,false,false,false,false,false,false };
            Fields = 11;
            // One composite key on ID and S_CODE, the two columns that are true in nulls. It is
            // flagged both primary and unique.
            Field_Index_Name = new string[] { "ID,S_CODE"  };
            Primary_Key = new bool[] { true};
            Unique_Key = new bool[] { true};
            Index_Name = new string[] { "POS_INV_ITEM_QOH_INDX"};
            NOI = 1;
            data_table = "POS_INV_ITEM_QOH";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            //****************POS_INV_ITEM_TRN**************************
            field_name = new string[] { "DT","REF_NO","S_CODE","SNO","CODE","QTY","Rate","Amount","TaxID","UOM","Remark","TRN_TYPE",
                "DISC","Property_ID","AUTO_ID","BATCH_NO","STS","BAL_QTY","Rec_RefNo","SAL_RATE","Taxes"};
            // AUTO_ID is the only LongData column in this method; DISC is CurrencyData.
            Field_DataType = new string[] { "DateData", "TextData", "IntegerData", "IntegerData", "IntegerData", "DoubleData", "DoubleData", 
                "DoubleData", "IntegerData", "IntegerData", "TextData", "TextData", "CurrencyData", "IntegerData", "LongData", "TextData", "TextData", 
                "DoubleData", "TextData", "DoubleData", "DoubleData" };
            Field_Length = new int[] { 8,20,10,8,20,8,8,8,8,20,50,2,8,8,8,20,1,8,20,8,8 };
            nulls = new bool[] { true, true, true, true, true, false, false, false, false, false, false,
                true,false,true,true,false,false,false,false,false,false};
            // primary marks only AUTO_ID, at position 14, which is not part of the composite index
            // below. That index instead combines REF_NO, SNO, CODE, Property_ID and TRN_TYPE.
            primary = new bool[] { false, false, false, false, false, false, false, false,
                false, false, false, false, false, false, true, false, false, false, false,false,false };
            // Twenty-one names, so 20.
            Fields = 20;
            // The key column list is one comma-separated string inside a one-element array,
            // because the table has a single index.
            Field_Index_Name = new string[] { "REF_NO,SNO,CODE,Property_ID,TRN_TYPE"  };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_INV_ITEM_TRN_INDX" };
            NOI = 1;
            data_table = "POS_INV_ITEM_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // *********************POS_INV_ORDER_TRN*************************
            field_name = new string[] {"DT","REF_NO","S_CODE","SNO","CODE","QTY","Rate","Amount","TaxID","Remark","Property_ID",
                "TRN_TYPE","UOM","BAL","SUB_QTY","BAL_SUB_QTY","DISC" };
            // Same leading columns as POS_INV_ITEM_TRN, without AUTO_ID, BATCH_NO and Taxes, and
            // with BAL, SUB_QTY and BAL_SUB_QTY added at the end.
            Field_DataType = new string[] { "DateData","TextData","IntegerData","IntegerData","IntegerData","DoubleData",
                "DoubleData","DoubleData","IntegerData","TextData","IntegerData","TextData","IntegerData","DoubleData","DoubleData","DoubleData",
                "DoubleData"};
            Field_Length = new int[] {8,20,8,8,8,8,8,8,8,50,8,2,20,8,8,8,8 };
            nulls = new bool[] { true, true, true, true, true, false, false, false, false, 
                false, true, true,false,false,false,false,false };
            primary = new bool[] { false, false, false, false, false, false, false, false, false, 
                false, false,false,false,false,false,false,false};
            Fields = 16;
            // Unlike POS_INV_ITEM_TRN, TRN_TYPE is not part of this key; only REF_NO, SNO, CODE
            // and Property_ID are.
            Field_Index_Name = new string[] { "REF_NO,SNO,CODE,Property_ID" };
            Primary_Key = new bool[] { true};
            Unique_Key = new bool[] { true};
            Index_Name = new string[] { "POS_INV_ORDER_TRN_INDX"};
            NOI = 1;
            data_table = "POS_INV_ORDER_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // *******************POS_INV_BILL_TRN*****************************
            field_name = new string[] { "DT","REF_NO","S_CODE","TRN_TYPE","VENDORID","Remark","Supp_RefNo","Order_No","Property_ID",
                "UID","Amount","Time","Pay_Mode","Tax","Discount","CGST","SGST","IGST","Freight","VAT","Bill_No"
                ,"Status","Gate_Entry","Gate_Date","Challan_No","Challan_Date" };
            // Tax is split into CGST, SGST, IGST and VAT, all DoubleData of length 8. Gate_Date
            // and Challan_Date are TextData of length 20, while DT and Time are DateData.
            Field_DataType = new string[] { "DateData","TextData","IntegerData","TextData","IntegerData","TextData","TextData","TextData",
                "IntegerData","TextData","DoubleData","DateData","TextData","DoubleData","DoubleData","DoubleData","DoubleData","DoubleData",
                "DoubleData","DoubleData","TextData","TextData","TextData","TextData","TextData","TextData"};
            Field_Length = new int[] { 8,20,10,2,10,50,20,20,8,10,8,8,10,8,8,8,8,8,8,8,20,1,20,20,20,20 };
            // nulls is true for DT, REF_NO, S_CODE, TRN_TYPE and Property_ID; the other twenty-one
            // columns are false.
            nulls = new bool[] { true, true, true, true, false, false, false, false, true,
                false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false};
            primary = new bool[] { false,false,false,false,false,false,false,false,false,false,
                false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false};
            // Twenty-six names, so 25.
            Fields = 25;
            // The header key is REF_NO, Property_ID and TRN_TYPE.
            Field_Index_Name = new string[] { "REF_NO,Property_ID,TRN_TYPE"  };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_INV_BILL_TRN_INDX" };
            NOI = Index_Name.Length;
            data_table = "POS_INV_BILL_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);

            // *******************POS_INV_ORDER_MST*****************************
            field_name = new string[] { "DT","REF_NO","S_CODE","TRN_TYPE","VENDORID","Remark","UID","BILL_No","STS","AUTHUID",
                "D_DAT","Property_ID","Total","Discount","CGST","SGST","IGST","Freight","OTH_TAX" ,"VAT","Del_Terms","Pay_Terms",
                "Cont_Person","Cont_Phone"};
            // D_DAT is DateData. Del_Terms and Pay_Terms are the widest TextData columns at 100,
            // and Cont_Phone is TextData of length 20.
            Field_DataType = new string[] { "DateData","TextData","IntegerData","TextData","IntegerData","TextData","TextData",
                "TextData","TextData","TextData","DateData","IntegerData","DoubleData","DoubleData","DoubleData","DoubleData",
                "DoubleData","DoubleData","DoubleData","DoubleData","TextData","TextData","TextData","TextData"};
            Field_Length = new int[] { 8,20,10,2,10,50,10,20,1,10,8,8,8,8,8,8,8,8,8,8,100,100,50,20};
            nulls = new bool[] { true, true, true, true, false, false, false, false, false, false,
                false,true,false,false,false,false,false,false,false,false,false,false,false,false};
            primary = new bool[] { false,false,false,false,false,false,false,false,false,
                false,false,false,false,false,false,false,false,false,false,false,false,false,false,false};
            // Twenty-four names, so 23.
            Fields = 23;
            // This key has only REF_NO and Property_ID, so TRN_TYPE is not part of it, unlike
            // POS_INV_BILL_TRN.
            Field_Index_Name = new string[] { "REF_NO,Property_ID"  };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_INV_ORDER_MST_INDX" };
            NOI = Index_Name.Length;
            data_table = "POS_INV_ORDER_MST";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);

            // ****************POS_INV_REF********************************

            field_name = new string[] { "S_CODE", "REF_ON", "REF_NO", "DOC_PRINT", "TRN_TYPE","Property_ID" };
            // REF_ON is TextData of length 1, and DOC_PRINT is IntegerData also given length 1.
            Field_DataType = new string[] { "IntegerData", "TextData", "TextData", "IntegerData", "TextData", "IntegerData" };
            Field_Length = new int[] { 8, 1, 20, 1, 2, 8 };
            nulls = new bool[] { true, false, false, false, true, false };
            primary = new bool[] { false, false, false, false, false, false };
            Fields = 5;
            // POS_INV_REF has no index: NOI is 0 and the index arrays are one-slot placeholders as
            // in the first block.
            Field_Index_Name = new string[1];
            Primary_Key = new bool[1];
            Unique_Key = new bool[1];
            Index_Name = new string[1];
            NOI = 0;
            data_table = "POS_INV_REF";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);

            // **********************POS_INV_ISSUE_TRN*****************************

            field_name = new string[] { "DT", "REF_NO", "S_CODE", "SNO", "CODE", "QTY", "Rate", "Amount", "UOM", "TRN_TYPE",
               "Property_ID","Rec_RefNo","Rec_CODE","Rec_SNO" };
            // CODE and Rec_CODE are TextData here, while CODE is IntegerData in POS_INV_ITEM_TRN
            // and POS_INV_ORDER_TRN.
            Field_DataType = new string[] { "DateData", "TextData", "IntegerData", "IntegerData", "TextData", "DoubleData", "DoubleData", "DoubleData", 
                "TextData","TextData","IntegerData","TextData","TextData","IntegerData" };
            Field_Length = new int[] { 8, 20, 8, 8, 20, 8, 8, 8, 20,2,8,20,20,8 };
            nulls = new bool[] { true, true, true, true, true, false, false, false, false, true, true,
                false,false,false };
            primary = new bool[] { false, false, false, false, false, false, false, false, false, false, false,false,false,false };
            Fields = 13;
            // This key includes DT ahead of REF_NO, S_CODE, SNO, CODE and TRN_TYPE, and leaves out
            // Property_ID.
            Field_Index_Name = new string[] { "DT,REF_NO,S_CODE,SNO,CODE,TRN_TYPE" };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_INV_ISSUE_TRN_INDX" };
            NOI = 1;
            data_table = "POS_INV_ISSUE_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ***************POS_INV_TAX_TRN**********************************
            field_name = new string[] { "PROPERTY_ID","S_CODE","DT","REF_NO","TAXID","TAXONAMT","TAXAMT","TAXEDIT","TAX_PER","TaxType" };
            // TAXEDIT is BooleanData with length 0, whereas the BooleanData columns of
            // POS_INV_ITEM_MST use 1. The amounts and TAX_PER are CurrencyData.
            Field_DataType = new string[] { "IntegerData","IntegerData","DateData","TextData","IntegerData","CurrencyData","CurrencyData",
                "BooleanData","CurrencyData","IntegerData"};
            Field_Length = new int[] { 8,10,8,20,8,8,8,0,8,8};
            nulls = new bool[] { true,true,true,true,true,false,false,false,false,false };
            primary = new bool[] { false,false,false,false,false,false,false,false,false,false};
            Fields = 9;
            // The column list names s_CODE in lower case while field_name holds S_CODE; it is
            // passed exactly as written.
            Field_Index_Name = new string[] { "PROPERTY_ID,s_CODE,DT,REF_NO"  };
            // Both flags are false, so this index is declared neither primary nor unique.
            Primary_Key = new bool[] { false };
            Unique_Key = new bool[] { false };
            Index_Name = new string[] { "POS_INV_TAX_TRN_INDX" };
            NOI = 1;
            data_table = "POS_INV_TAX_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ******************POS_INGREDIENT_MASTER************************
            field_name = new string[] { "SAL_CODE","INV_Code","INV_UOM" ,"INV_Qty","SAL_Qty","INV_LOC","Rate"  };
            // SAL_CODE is TextData while INV_Code, INV_UOM and INV_LOC are IntegerData.
            Field_DataType = new string[] { "TextData","IntegerData","IntegerData","DoubleData","DoubleData","IntegerData","DoubleData" };
            Field_Length = new int[] { 20, 20, 8,8,8,10,8 };
            // nulls is true for SAL_CODE, INV_Code and INV_Qty. INV_Qty is not part of the key
            // below.
            nulls = new bool[] { true, true, false, true, false, false,false };
            primary = new bool[] { false, false, false, false, false, false, false };
            Fields = 6;
            Field_Index_Name = new string[] { "SAL_CODE,INV_Code"  };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_Ingredient_Master_Indx" };
            NOI = 1;
            // The table name is passed in mixed case, POS_Ingredient_Master, as is its index name.
            data_table = "POS_Ingredient_Master";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ******************POS_Ingredient*******************************
            field_name = new string[] { "ITEM_CODE", "ITEM_NAME", "ITEM_UOM","INV_Qty","SAL_RATE","COST" };
            // ITEM_NAME is TextData of length 110; the quantity, rate and cost columns are
            // DoubleData.
            Field_DataType = new string[] { "TextData","TextData", "TextData","DoubleData","DoubleData","DoubleData" };
            Field_Length = new int[] { 20, 110, 20, 8, 8, 8 };
            nulls = new bool[] { true, true, false, false, false,false };
            primary = new bool[] { false, false, false, false, false,false};
            Fields = 5;
            // A single-column primary unique key on ITEM_CODE.
            Field_Index_Name = new string[] { "ITEM_CODE" };
            Primary_Key = new bool[] { true };
            Unique_Key = new bool[] { true };
            Index_Name = new string[] { "POS_Ingredient_Indx" };
            NOI = 1;
            data_table = "POS_Ingredient";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            // ******************POS_INV_HEADER_FOOTER **********************
            field_name = new string[] { "S_CODE", "TRN_TYPE", "HEADER", "FOOTER"  };
            // HEADER and FOOTER are MemoData, and their lengths below are 0, as for MemoData in
            // POS_STORE_MST.
            Field_DataType = new string[] { "IntegerData", "TextData", "MemoData", "MemoData" };
            Field_Length = new int[] { 10, 2,0,0 };
            nulls = new bool[] { true, true,false, false};
            primary = new bool[] { false, false,false,false };
            Fields = 3;
            // No index on this table, so NOI is 0 and the placeholder arrays are reused.
            Field_Index_Name = new string[1];
            Primary_Key = new bool[1];
            Unique_Key = new bool[1];
            Index_Name = new string[1];
            NOI = 0;
            data_table = "POS_INV_HEADER_FOOTER";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);
            //**************POS_INV_ORD_TAX_TRN************************************
            field_name = new string[] { "PROPERTY_ID","S_CODE","DT","REF_NO","TAXID","TAXONAMT","TAXAMT","TAXEDIT","TAX_PER","TaxType" };
            // Same columns, types, lengths and flags as POS_INV_TAX_TRN. Only the table name and
            // the index name (ending _IDX instead of _INDX) differ.
            Field_DataType = new string[] { "IntegerData","IntegerData","DateData","TextData","IntegerData","CurrencyData","CurrencyData",
                "BooleanData","CurrencyData","IntegerData"};
            Field_Length = new int[] { 8,10,8,20,8,8,8,0,8,8};
            nulls = new bool[] { true,true,true,true,true,false,false,false,false,false};
            primary = new bool[] { false,false,false,false,false,false,false,false,false,false};
            Fields = 9;
            Field_Index_Name = new string[] { "PROPERTY_ID,s_CODE,DT,REF_NO" };
            // As in POS_INV_TAX_TRN, the index is flagged neither primary nor unique.
            Primary_Key = new bool[] { false };
            Unique_Key = new bool[] { false };
            Index_Name = new string[] { "POS_INV_ORD_TAX_TRN_IDX" };
            NOI = 1;
            data_table = "POS_INV_ORD_TAX_TRN";
            updateFile(data_table, Fields, field_name, Field_DataType, Field_Length, nulls, primary, NOI,
                       Index_Name, Field_Index_Name, Primary_Key, Unique_Key);

            // Called once, after the last updateFile call, so it runs only after every table above
            // has been passed to updateFile.
            CreateInventoryProcedure();
        }
    }
}
