/*
 * Describes the spa module's database tables as a fixed series of column and index layouts and
 * hands each layout to updateFile in turn. Every region fills parallel arrays, where entry i of
 * Col, Dtype, Size, PriKey and PriKey_Index describes one column and the I_ arrays describe
 * indexes by position. Each region then assigns Fields, NOI and data_table and calls updateFile
 * with the same twelve arguments. Fields, NOI and data_table are not declared in the method, so
 * they are members shared with the rest of the partial class. The twenty tables are handled
 * strictly in the order written, from SPA_CAT_MST to SPA_CARD_DISCOUNT.
 */
using System;
using System.Data.Sql;
using System.Data.SqlClient;



namespace NetErpDll
{
    public partial class ErpDll : iErpDll
    {
        /// <summary>
        /// Takes no input and returns nothing, so its whole effect comes through the twenty
        /// updateFile calls and the class members it assigns. The last values it writes to Fields,
        /// NOI and data_table are those of SPA_CARD_DISCOUNT (4, 0 and SPA_CARD_DISCOUNT).
        /// </summary>
        void SpaTableUpdate()
        {
            // If any updateFile call throws, control leaves the try at that point. Tables in later
            // regions are then not reached in that run, and the catch passes the exception on to
            // the caller.
            try
            {
                
                #region SpaCategory_Master
                // Col, Dtype, Size, PriKey and PriKey_Index are parallel arrays of one length, so
                // position 0 of each describes ID, position 1 describes Name, and so on. A new
                // column needs an entry at the same position in all five arrays, and all five must
                // be sized to hold it.
                string[] Col = new string[5];
                // Dtype takes type names as plain strings. Across the whole method only
                // IntegerData, TextData, DoubleData, DateData and BooleanData are used.
                string[] Dtype = new string[5];
                // Here Size is 8 for the ID and Inc columns, and 50, 30 and 50 for the three text
                // columns.
                int[] Size = new int[5];
                // Only entries set to true mark key columns, and the rest keep the bool default of
                // false. In this table ID, Name and Group_Name are marked, while Inc and Remark
                // are not.
                Boolean[] PriKey = new Boolean[5];
                Boolean[] PriKey_Index = new Boolean[5];
                // PriKey_Index is set only for ID in this table and in SPA_PRODUCT_MST. In every
                // later table it stays all false.
                Col[0] = "ID"; Dtype[0] = "IntegerData"; Size[0] = 8; PriKey[0] = true; PriKey_Index[0] = true;
                Col[1] = "Name"; Dtype[1] = "TextData"; Size[1] = 50; PriKey[1] = true;
                Col[2] = "Group_Name"; Dtype[2] = "TextData"; Size[2] = 30; PriKey[2] = true;
                Col[3] = "Inc"; Dtype[3] = "DoubleData"; Size[3] = 8;
                Col[4] = "Remark"; Dtype[4] = "TextData"; Size[4] = 50;
                // Fields holds the last column index, not the column count, so five columns give
                // 4. Every region follows this length-minus-one rule, so adding a column means
                // raising Fields by one as well as growing the arrays.
                Fields = 4;
                // Indexes get their own parallel arrays with one slot per index, and their length
                // has to cover NOI entries.
                string[] I_Cols = new string[1];
                bool[] I_Unique = new bool[1];
                bool[] I_Clustered = new bool[1];
                string[] I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_CAT_MST_INDX";
                // This is the only index in the method built with I_Unique and I_Clustered both
                // false. Every other table that names an index sets both to true.
                I_Cols[0] = "ID"; I_Unique[0] = false; I_Clustered[0] = false;
                // Fields, NOI and data_table are class members rather than locals, so each region
                // overwrites the previous table's values before its own call.
                data_table = "SPA_CAT_MST";

                // Arrays are reference types, so updateFile receives the very arrays this region
                // filled rather than copies of their contents.
                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaCategory_Master

                #region SpaProduct_Master
                // Each table gets newly allocated arrays instead of cleared ones, so every flag
                // starts false and every name starts null. Without this, the true in
                // PriKey_Index[0] from the previous table, or key flags beyond the new column
                // count, would carry into this table's layout.
                Col = new string[12];
                Dtype = new string[12];
                Size = new int[12];
                PriKey = new Boolean[12];
                PriKey_Index = new Boolean[12];
                // Three columns are marked as key here: ID, Name and CATID.
                Col[0] = "ID"; Dtype[0] = "IntegerData"; Size[0] = 8; PriKey[0] = true; PriKey_Index[0] = true;
                Col[1] = "Name"; Dtype[1] = "TextData"; Size[1] = 80; PriKey[1] = true;
                Col[2] = "CATID"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "Unit"; Dtype[3] = "IntegerData"; Size[3] = 8;
                Col[4] = "Rate"; Dtype[4] = "DoubleData"; Size[4] = 8;
                Col[5] = "TAXID"; Dtype[5] = "IntegerData"; Size[5] = 8;
                Col[6] = "Is_Open"; Dtype[6] = "BooleanData"; Size[6] = 2;
                Col[7] = "Is_Discount"; Dtype[7] = "BooleanData"; Size[7] = 8;
                Col[8] = "Remark"; Dtype[8] = "TextData"; Size[8] = 50;
                Col[9] = "Status"; Dtype[9] = "TextData"; Size[9] = 1;
                Col[10] = "Duration"; Dtype[10] = "TextData"; Size[10] = 5;
                Col[11] = "HSN"; Dtype[11] = "TextData"; Size[11] = 20;
                // There are twelve columns at positions 0 to 11, so Fields is 11.
                Fields = 11;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_PRODUCT_MST_INDX";
                // The unique clustered index covers ID alone, even though the key flags also cover
                // Name and CATID.
                I_Cols[0] = "ID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_PRODUCT_MST";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaProduct_Master

                #region SpaBill_Master
                // There are eighteen columns and no PriKey_Index entry is set, so all of them stay
                // false. The key flags mark DT, Bill_No and Flag.
                Col = new string[18];
                Dtype = new string[18];
                Size = new int[18];
                PriKey = new bool[18];
                PriKey_Index = new bool[18];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Bill_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "Flag"; Dtype[2] = "TextData"; Size[2] = 1; PriKey[2] = true;
                Col[3] = "Status"; Dtype[3] = "TextData"; Size[3] = 1;
                Col[4] = "UserID"; Dtype[4] = "TextData"; Size[4] = 10;
                Col[5] = "Time"; Dtype[5] = "DateData"; Size[5] = 8;
                Col[6] = "Sub_Total"; Dtype[6] = "DoubleData"; Size[6] = 8;
                Col[7] = "Discount"; Dtype[7] = "DoubleData"; Size[7] = 8;
                Col[8] = "CGST"; Dtype[8] = "DoubleData"; Size[8] = 8;
                Col[9] = "SGST"; Dtype[9] = "DoubleData"; Size[9] = 8;
                Col[10] = "RoundOff"; Dtype[10] = "DoubleData"; Size[10] = 8;
                Col[11] = "Total"; Dtype[11] = "DoubleData"; Size[11] = 8;
                Col[12] = "CardNo"; Dtype[12] = "TextData"; Size[12] = 20;
                Col[13] = "Extra1"; Dtype[13] = "TextData"; Size[13] = 50;
                Col[14] = "Extra2"; Dtype[14] = "TextData"; Size[14] = 50;
                Col[15] = "Extra3"; Dtype[15] = "TextData"; Size[15] = 50;
                Col[16] = "Oth"; Dtype[16] = "DoubleData"; Size[16] = 8;
                Col[17] = "Client_ID"; Dtype[17] = "IntegerData"; Size[17] = 8;
                // There are eighteen columns at positions 0 to 17.
                Fields = 17;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_BILL_MST_INDX";
                // I_Cols lists several columns in one comma-separated string, here DT then
                // Bill_No, so a multi-column index still takes only one slot in each I_ array.
                // Flag is marked as key but is not part of this index.
                I_Cols[0] = "DT,Bill_No"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_BILL_MST";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaBill_Master

                #region SpaBill_Transaction
                // Fourteen columns are keyed by DT, Bill_No, SN and ID, which are exactly the four
                // columns listed in this table's index.
                Col = new string[14];
                Dtype = new string[14];
                Size = new int[14];
                PriKey = new Boolean[14];
                PriKey_Index = new Boolean[14];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Bill_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "SN"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "ID"; Dtype[3] = "IntegerData"; Size[3] = 8; PriKey[3] = true;
                Col[4] = "Qty"; Dtype[4] = "IntegerData"; Size[4] = 8;
                Col[5] = "Rate"; Dtype[5] = "DoubleData"; Size[5] = 8;
                Col[6] = "Disc"; Dtype[6] = "DoubleData"; Size[6] = 8;
                Col[7] = "Amount"; Dtype[7] = "DoubleData"; Size[7] = 8;
                Col[8] = "CGST"; Dtype[8] = "DoubleData"; Size[8] = 8;
                Col[9] = "SGST"; Dtype[9] = "DoubleData"; Size[9] = 8;
                Col[10] = "Remark"; Dtype[10] = "TextData"; Size[10] = 10;
                Col[11] = "TECHNICIAN"; Dtype[11] = "TextData"; Size[11] = 20;
                Col[12] = "Oth"; Dtype[12] = "DoubleData"; Size[12] = 8;
                Col[13] = "TAXID"; Dtype[13] = "IntegerData"; Size[13] = 8;
                // There are fourteen columns at positions 0 to 13.
                Fields = 13;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_BILL_TRN_INDX";
                // The index column order follows the key columns' positions 0 to 3.
                I_Cols[0] = "DT,Bill_No,SN,ID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_BILL_TRN";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaBill_Transaction

                #region SpaRece_Transaction
                // Uses the same four key columns, DT, Bill_No, SN and ID, and the same index
                // column list as SPA_BILL_TRN, but under its own index name.
                Col = new string[7];
                Dtype = new string[7];
                Size = new int[7];
                PriKey = new Boolean[7];
                PriKey_Index = new Boolean[7];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Bill_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "SN"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "ID"; Dtype[3] = "IntegerData"; Size[3] = 8; PriKey[3] = true;
                Col[4] = "AMOUNT"; Dtype[4] = "DoubleData"; Size[4] = 8;
                Col[5] = "CARDNO"; Dtype[5] = "TextData"; Size[5] = 20;
                Col[6] = "REMARK"; Dtype[6] = "TextData"; Size[6] = 20;
                // There are seven columns, so Fields is 6.
                Fields = 6;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_REC_TRN_INDX";
                I_Cols[0] = "DT,Bill_No,SN,ID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_REC_TRN";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaRece_Transaction

                #region SpaBill_Tax
                // A five-column table; DT, Bill_No and TAXID make up its index below.
                Col = new string[5];
                Dtype = new string[5];
                Size = new int[5];
                PriKey = new bool[5];
                PriKey_Index = new bool[5];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Bill_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "TAXID"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "TAXABLE"; Dtype[3] = "DoubleData"; Size[3] = 8; PriKey[2] = true;
                Col[4] = "TAX"; Dtype[4] = "DoubleData"; Size[4] = 8;
                // There are five columns at positions 0 to 4.
                Fields = 4;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_BILL_TAX_INDX";
                // The three index columns are the first three entries of Col, in the same order.
                I_Cols[0] = "DT,Bill_No,TAXID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_BILL_TAX";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaBill_Tax

                #region SpaConfiguration
                // No PriKey or PriKey_Index entry is set for this table, so all twelve stay false.
                Col = new string[12];
                Dtype = new string[12];
                Size = new int[12];
                PriKey = new Boolean[12];
                PriKey_Index = new Boolean[12];
                Col[0] = "App_Date"; Dtype[0] = "DateData"; Size[0] = 8;
                Col[1] = "Auto_Date"; Dtype[1] = "BooleanData"; Size[1] = 1;
                Col[2] = "SSlip_No"; Dtype[2] = "TextData"; Size[2] = 20;
                Col[3] = "SBill_No"; Dtype[3] = "TextData"; Size[3] = 20;
                Col[4] = "PBill_No"; Dtype[4] = "TextData"; Size[4] = 20;
                Col[5] = "Slip_Format"; Dtype[5] = "IntegerData"; Size[5] = 8;
                Col[6] = "Bill_Format"; Dtype[6] = "IntegerData"; Size[6] = 8;
                Col[7] = "Service_Slot"; Dtype[7] = "IntegerData"; Size[7] = 8;
                Col[8] = "Start_Time"; Dtype[8] = "DateData"; Size[8] = 8;
                Col[9] = "End_Time"; Dtype[9] = "DateData"; Size[9] = 8;
                Col[10] = "App_No"; Dtype[10] = "TextData"; Size[10] = 20;
                Col[11] = "Prepaid_CardNo"; Dtype[11] = "TextData"; Size[11] = 20;
                // There are twelve columns, so Fields is 11.
                Fields = 11;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // With NOI at 0, the one-slot index arrays are still passed but keep their
                // defaults of null and false. This means updateFile receives non-null arrays even
                // when no index is named.
                NOI = 0;//no of indices
                data_table = "SPA_CONFIG";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaConfiguration

                #region SpaSlip_Master
                // The key flags mark DT, SLIP_No and CLIENT_ID.
                Col = new string[9];
                Dtype = new string[9];
                Size = new int[9];
                PriKey = new Boolean[9];
                PriKey_Index = new Boolean[9];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "SLIP_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "CLIENT_ID"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "Status"; Dtype[3] = "TextData"; Size[3] = 1;
                Col[4] = "UserID"; Dtype[4] = "TextData"; Size[4] = 10;
                Col[5] = "Time"; Dtype[5] = "DateData"; Size[5] = 8;
                Col[6] = "Sub_Total"; Dtype[6] = "DoubleData"; Size[6] = 8;
                Col[7] = "Remark"; Dtype[7] = "TextData"; Size[7] = 50;
                Col[8] = "Extra1"; Dtype[8] = "TextData"; Size[8] = 50;
                // There are nine columns, so Fields is 8.
                Fields = 8;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_SLIP_MST_INDX";
                // The index covers only the first two of the three key columns, so CLIENT_ID is
                // marked as key but not indexed.
                I_Cols[0] = "DT,SLIP_No"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_SLIP_MST";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaSlip_Master

                #region SpaSlip_Transaction
                // Follows the same key pattern as SPA_BILL_TRN, with Slip_No in place of Bill_No.
                // Remark and TECHNICIAN have the same sizes, 10 and 20, as in that table.
                Col = new string[8];
                Dtype = new string[8];
                Size = new int[8];
                PriKey = new Boolean[8];
                PriKey_Index = new Boolean[8];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Slip_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "SN"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "ID"; Dtype[3] = "IntegerData"; Size[3] = 8; PriKey[3] = true;
                Col[4] = "Qty"; Dtype[4] = "IntegerData"; Size[4] = 8;
                Col[5] = "Rate"; Dtype[5] = "DoubleData"; Size[5] = 8;
                Col[6] = "Remark"; Dtype[6] = "TextData"; Size[6] = 10;
                Col[7] = "TECHNICIAN"; Dtype[7] = "TextData"; Size[7] = 20;
                // There are eight columns, so Fields is 7.
                Fields = 7;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_SLIP_TRN_INDX";
                // The index lists all four key columns, as in SPA_BILL_TRN.
                I_Cols[0] = "DT,Slip_No,SN,ID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_SLIP_TRN";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaSlip_Transaction

                #region SpaAppointment_Master
                // Four columns are marked as key: DT, App_No, App_Date and Client_ID.
                Col = new string[10];
                Dtype = new string[10];
                Size = new int[10];
                PriKey = new Boolean[10];
                PriKey_Index = new Boolean[10];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "App_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "App_Date"; Dtype[2] = "DateData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "Client_ID"; Dtype[3] = "IntegerData"; Size[3] = 8; PriKey[3] = true;
                Col[4] = "Status"; Dtype[4] = "TextData"; Size[4] = 1;
                Col[5] = "Time"; Dtype[5] = "DateData"; Size[5] = 8;
                Col[6] = "UserID"; Dtype[6] = "TextData"; Size[6] =20;
                Col[7] = "BillNo"; Dtype[7] = "TextData"; Size[7] = 20;
                Col[8] = "Client_Type"; Dtype[8] = "TextData"; Size[8] = 30;
                Col[9] = "Total_Time"; Dtype[9] = "IntegerData"; Size[9] = 20;
                // There are ten columns, so Fields is 9.
                Fields = 9;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_APPOINTMENT_INDX";
                // The index covers only DT and App_No, so App_Date and Client_ID are keyed but not
                // indexed.
                I_Cols[0] = "DT,App_No"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_APPOINTMENT";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaAppointment_Master

                #region SpaAppointment_Transaction
                // The key flags mark DT, App_No, ID and Qty.
                Col = new string[7];
                Dtype = new string[7];
                Size = new int[7];
                PriKey = new Boolean[7];
                PriKey_Index = new Boolean[7];
                Col[0] = "DT"; Dtype[0] = "DateData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "App_No"; Dtype[1] = "TextData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "ID"; Dtype[2] = "IntegerData"; Size[2] = 8; PriKey[2] = true;
                Col[3] = "Qty"; Dtype[3] = "IntegerData"; Size[3] = 8; PriKey[3] = true;
                Col[4] = "Beautician"; Dtype[4] = "TextData"; Size[4] = 20;
                Col[5] = "Start_Time"; Dtype[5] = "DateData"; Size[5] = 8;
                Col[6] = "Duration"; Dtype[6] = "TextData"; Size[6] = 20;
                // There are seven columns, so Fields is 6.
                Fields = 6;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                NOI = 1;//no of indices
                I_Name[0] = "SPA_APPOINTMENT_TRN_INDX";
                // Qty is marked as key but left out of the index, which stops at DT, App_No and
                // ID.
                I_Cols[0] = "DT,App_No,ID"; I_Unique[0] = true; I_Clustered[0] = true;
                data_table = "SPA_APPOINTMENT_TRN";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaAppointment_Transaction

                #region SpaShift_Master
                // All three columns of this table are marked as key.
                Col = new string[3];
                Dtype = new string[3];
                Size = new int[3];
                PriKey = new Boolean[3];
                PriKey_Index = new Boolean[3];
                Col[0] = "S_NAME"; Dtype[0] = "TextData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "Start_Time"; Dtype[1] = "DateData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "End_Time"; Dtype[2] = "DateData"; Size[2] = 8; PriKey[2] = true;
                // There are three columns, so Fields is 2.
                Fields = 2;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named, so the one-slot I_ arrays stay at their defaults.
                NOI = 0;//no of indices
                data_table = "SPA_SHIFT_MASTER";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaShift_Master

                #region SpaRoaster
                // UID and From_Date are the key columns, and the other three are unmarked.
                Col = new string[5];
                Dtype = new string[5];
                Size = new int[5];
                PriKey = new Boolean[5];
                PriKey_Index = new Boolean[5];
                Col[0] = "UID"; Dtype[0] = "TextData"; Size[0] = 8; PriKey[0] = true;
                Col[1] = "From_Date"; Dtype[1] = "DateData"; Size[1] = 20; PriKey[1] = true;
                Col[2] = "To_Date"; Dtype[2] = "DateData"; Size[2] = 8;
                Col[3] = "WOff"; Dtype[3] = "TextData"; Size[3] = 12;
                Col[4] = "Shift"; Dtype[4] = "TextData"; Size[4] = 12;
                // There are five columns, so Fields is 4.
                Fields = 4;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_ROASTER";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaRoaster

                #region SpaEmployee_Salary
                // UID is both the only key column and the only index column of this table.
                Col = new string[3];
                Dtype = new string[3];
                Size = new int[3];
                PriKey = new Boolean[3];
                PriKey_Index = new Boolean[3];
                Col[0] = "UID"; Dtype[0] = "TextData"; Size[0] = 20; PriKey[0] = true;
                Col[1] = "Basic"; Dtype[1] = "DoubleData"; Size[1] = 8;
                Col[2] = "Advance"; Dtype[2] = "DoubleData"; Size[2] = 8;

                // There are three columns, so Fields is 2.
                Fields = 2;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // Of the employee tables here, only SPA_Emp_Salary names an index.
                NOI = 1;//no of indices

                I_Name[0] = "SPA_Emp_Salary_INDX";
                // The index is both unique and clustered, on the single column UID.
                I_Cols[0] = "UID"; I_Unique[0] =true; I_Clustered[0] =true;
                data_table = "SPA_Emp_Salary";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaEmployee_Salary

                #region SpaEmployee_Leave
                // Only UID is marked as key, while From_Date, To_Date and Remark are unmarked.
                Col = new string[4];
                Dtype = new string[4];
                Size = new int[4];
                PriKey = new Boolean[4];
                PriKey_Index = new Boolean[4];
                Col[0] = "UID"; Dtype[0] = "TextData"; Size[0] = 20; PriKey[0] = true;
                Col[1] = "From_Date"; Dtype[1] = "DateData"; Size[1] =8;
                Col[2] = "To_Date"; Dtype[2] = "DateData"; Size[2] = 8;
                Col[3] = "Remark"; Dtype[3] = "TextData"; Size[3] = 50;

                // There are four columns, so Fields is 3.
                Fields = 3;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_Emp_Leave";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SpaEmployee_Leave

                #region SPA_Emp_Service
                Col = new string[3];
                Dtype = new string[3];
                Size = new int[3];
                PriKey = new Boolean[3];
                PriKey_Index = new Boolean[3];
                // The key flags mark the first two columns, userID and ID.
                Col[0] = "userID"; Dtype[0] = "TextData";  Size[0] = 20; PriKey[0] = true;
                Col[1] = "ID"; Dtype[1] = "IntegerData"; Size[1] = 8; PriKey[1] = true;
                Col[2] ="Status"; Dtype[2] ="BooleanData";  Size[2] = 1;
                
                // There are three columns, so Fields is 2.
                Fields = 2;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_EMP_SERVICE";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SPA_Emp_Service

                #region SPA_DISC_CARD
                Col = new string[5];
                Dtype = new string[5];
                Size = new int[5];
                PriKey = new Boolean[5];
                PriKey_Index = new Boolean[5];
                // Card_Type and Disc are the key columns, while ID and Status are not marked.
                Col[0] = "Card_Type"; Dtype[0] = "TextData"; Size[0] = 30; PriKey[0] = true;
                Col[1] = "Disc"; Dtype[1] = "DoubleData"; Size[1] = 8; PriKey[1] = true;
                Col[2] = "Days"; Dtype[2] = "DoubleData"; Size[2] = 8;
                Col[3] = "ID"; Dtype[3] = "IntegerData"; Size[3] = 8;
                Col[4] = "Status"; Dtype[4] = "TextData"; Size[4] = 1;

                // There are five columns, so Fields is 4.
                Fields = 4;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_DISC_CARD";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion  SPA_DISC_CARD

                #region  SPA_CARD_MST
                // Shares its layout with SPA_CARD_TRN: the key is Card_No and DT, followed by two
                // DoubleData columns, then Client_ID, Beautician_ID and Ref_No with the same
                // sizes.
                Col = new string[7];
                Dtype = new string[7];
                Size = new int[7];
                PriKey = new Boolean[7];
                PriKey_Index = new Boolean[7];
                Col[0] = "Card_No"; Dtype[0] = "TextData"; Size[0] = 20; PriKey[0] = true;
                Col[1] = "DT"; Dtype[1] = "DateData"; Size[1] = 8; PriKey[1] = true;
                Col[2] = "First"; Dtype[2] = "DoubleData"; Size[2] = 8;
                Col[3] = "Balance"; Dtype[3] = "DoubleData"; Size[3] = 8;
                Col[4] = "Client_ID"; Dtype[4] = "IntegerData"; Size[4] = 8;
                Col[5] = "Beautician_ID"; Dtype[5] = "TextData"; Size[5] = 20;
                Col[6] = "Ref_No"; Dtype[6] = "TextData"; Size[6] = 20;

                // There are seven columns, so Fields is 6.
                Fields = 6;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_CARD_MST";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SPA_CARD_MST

                #region  SPA_CARD_TRN
                // Card_No and DT are the key columns. Rec and Pay take the places that First and
                // Balance hold in SPA_CARD_MST.
                Col = new string[7];
                Dtype = new string[7];
                Size = new int[7];
                PriKey = new Boolean[7];
                PriKey_Index = new Boolean[7];
                Col[0] = "Card_No"; Dtype[0] = "TextData"; Size[0] = 20; PriKey[0] = true;
                Col[1] = "DT"; Dtype[1] = "DateData"; Size[1] = 8; PriKey[1] = true;
                Col[2] = "Rec"; Dtype[2] = "DoubleData"; Size[2] = 8;
                Col[3] = "Pay"; Dtype[3] = "DoubleData"; Size[3] = 8;
                Col[4] = "Client_ID"; Dtype[4] = "IntegerData"; Size[4] = 8;
                Col[5] = "Beautician_ID"; Dtype[5] = "TextData"; Size[5] = 20;
                Col[6] = "Ref_No"; Dtype[6] = "TextData"; Size[6] = 20;

                // There are seven columns, so Fields is 6.
                Fields = 6;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_CARD_TRN";

                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SPA_CARD_TRN

                #region  SPA_CARD_DISCOUNT
                // Card_No and Validity are the key columns.
                Col = new string[5];
                Dtype = new string[5];
                Size = new int[5];
                PriKey = new Boolean[5];
                PriKey_Index = new Boolean[5];
                Col[0] = "Card_No"; Dtype[0] = "TextData"; Size[0] = 20; PriKey[0] = true;
                Col[1] = "Validity"; Dtype[1] = "DateData"; Size[1] = 8; PriKey[1] = true;
                Col[2] = "Client_ID"; Dtype[2] = "IntegerData"; Size[2] = 8;
                Col[3] = "Card_Type"; Dtype[3] = "TextData"; Size[3] = 30;
                Col[4] = "Ref_No"; Dtype[4] = "TextData"; Size[4] = 20;
                // There are five columns, so Fields is 4.
                Fields = 4;
                I_Cols = new string[1];
                I_Unique = new bool[1];
                I_Clustered = new bool[1];
                I_Name = new string[1];
                // No index is named for this table.
                NOI = 0;//no of indices
                data_table = "SPA_CARD_DISCOUNT";

                // This is the last updateFile call, so when it returns normally the method ends
                // with SPA_CARD_DISCOUNT's values in the shared members.
                updateFile(data_table, Fields, Col, Dtype, Size, PriKey, PriKey_Index, NOI, I_Name, I_Cols, I_Unique, I_Clustered);
                #endregion SPA_CARD_DISCOUNT

            }
            catch (Exception)
            {
                // A bare throw rethrows the same exception object with its original stack trace,
                // so the caller sees the point where it was first thrown, not this catch.
                throw;
            }
        }//END FUNCTION
    }
}
