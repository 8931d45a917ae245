/*
 * Describes a long, fixed list of POS tables column by column and passes each description to
 * updateFile, one table after another, inside the single private method RUpdateTable of the
 * partial ErpDll class. For every table the method fills five parallel column arrays (name, format
 * string, size, primary flag, index flag) and four parallel index arrays (name, key list, primary
 * flag, unique flag). It then sets the class-level values Fields, NOI and data_table and makes the
 * call. Each block allocates fresh arrays, so the only state one block hands to the next is those
 * three members, and each block overwrites them before its own call. After the last table, four
 * further methods run in a fixed order, and any exception from any call is rethrown unchanged.
 */
using System;
using System.ComponentModel;

namespace NetErpDll 
{
   /// <summary>
   ///  <b>ErpDll.cs</b> has been developed for the following function
   ///  1.Management of application Updation
   ///  
   /// </summary>
   /// 
    public partial class ErpDll:iErpDll 
    {

        /// <summary>
        /// Takes no arguments and returns nothing; its effects are the calls it makes and the
        /// values it writes into Fields, NOI and data_table. Those three hold 25, 1 and
        /// POS_ITEM_TRN_LOG when the last updateFile call is made. The body is one straight
        /// sequence with no branches or loops, so every table is visited in the order written on
        /// every run that does not throw.
        /// </summary>
        private void RUpdateTable()
        {
            // Every exception from the calls below ends in the catch at the bottom, which passes it
            // on to the caller, so a table listed late depends on every earlier call succeeding.
            try
            {

                /*---------Update table POS_Item_Del---------*/
                string[] fieldName = new string[5];
                // fieldName, fieldFormat, fieldSize, fieldPrimary and fieldIndex are parallel:
                // position i in each array describes the same column. All five must therefore be
                // allocated with the same length and written at the same index. A column whose
                // name is set but whose format or size is skipped reaches updateFile with null or
                // 0 in that slot.
                string[] fieldFormat = new string[5];
                int[] fieldSize = new int[5];
                // New bool arrays in C# start all false, so fieldPrimary and fieldIndex flag only
                // the positions explicitly set to true below. Any column left unassigned is passed
                // as neither primary nor indexed, which is why most blocks only write the true
                // entries.
                bool[] fieldPrimary = new bool[5];
                bool[] fieldIndex = new bool[5];
                // In this block ItemID, DT and OutletID at positions 0 to 2 carry the primary
                // flag, and Qty and Rate at 3 and 4 do not. fieldIndex is never assigned here, so
                // all five of its entries reach updateFile as false.
                fieldName[0] = "ItemID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "OutletID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                // Every column in this first table has size 8 whatever its format string. Sizes
                // vary in later blocks, mostly on TextData columns but also on some IntegerData
                // ones such as IDs given 10 or 20.
                fieldName[3] = "Qty";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Rate";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                // Fields holds the highest column position, not the column count. Five columns sit
                // at positions 0 to 4, so it is 4. Every block below follows the same rule and
                // sets Fields to its array length minus one. Adding a column means growing all
                // five column arrays by one slot and raising Fields by one.
                Fields = 4;
                // The four index arrays are parallel to one another in the same way as the column
                // arrays, with one slot per index. Here each has length 1, matching the single
                // index defined below.
                string[] indexKeys = new string[1];
                bool[] indexPrimary = new bool[1];
                bool[] indexUnique = new bool[1];
                string[] indexName = new string[1];
                // NOI is the number of index slots filled in. It is 1 here, matching the one entry
                // written at position 0. Blocks with no index set it to 0 and leave the index
                // slots at null and false.
                NOI = 1;
                // In every block of this method, indexName holds the index's own name and
                // indexKeys holds its comma-separated column list.
                indexName[0] = "POS_Item_Del_INDX";
                // The key list puts DT before ItemID, the reverse of their column positions. The
                // order inside indexKeys is therefore chosen separately from the order of
                // fieldName.
                indexKeys[0] = "DT,ItemID";
                // Both flags are false, so this index is described as neither primary nor unique,
                // even though three columns carry the primary flag. Index settings and column
                // primary flags are independent inputs to updateFile.
                indexPrimary[0] = false;
                indexUnique[0] = false;
                // data_table, like Fields and NOI, is not declared in this method. Each block
                // overwrites it just before its call, so the value passed is always the current
                // block's table name, and the member keeps the last name written.
                data_table = "POS_Item_Del";
                // updateFile receives twelve values by position, and their order must match its
                // parameter list. The arrays are reference types, so the callee gets these very
                // array objects. Each later block allocates new arrays instead of clearing these,
                // so later writes never touch arrays already passed.
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Guest_Order---------*/
                fieldName = new string[10];
                // Reassigning all nine arrays gives this table fresh, all-false flag arrays.
                // Reusing the previous 5-slot arrays would throw IndexOutOfRangeException at
                // position 5, and would also keep POS_Item_Del's primary flags at positions 0 to
                // 2.
                fieldFormat = new string[10];
                fieldSize = new int[10];
                fieldPrimary = new bool[10]; 
                fieldIndex = new bool[10];
                // Order_ID, DT and POSID at positions 0 to 2 get the primary flag. The seven
                // TextData columns at 3 to 9 do not, and fieldIndex stays all false.
                fieldName[0] = "Order_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "POSID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                // TextData sizes in this table run from 2 for Status up to 50 for Guest_Name,
                // Order_Remark and AR_Remark, with Phone at 10 and Order_No and TBL at 20.
                fieldName[3] = "Guest_Name";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 50;
                fieldName[4] = "Phone";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 10;
                fieldName[5] = "Order_No";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 20;
                fieldName[6] = "Status";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 2;
                fieldName[7] = "Order_Remark";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 50;
                fieldName[8] = "AR_Remark";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 50;
                fieldName[9] = "TBL";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                // Ten columns at positions 0 to 9 give Fields = 9, one less than the length of 10
                // used for all five column arrays.
                Fields = 9;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Guest_Order_INDX";
                // The index covers Order_ID alone, one of the three columns flagged primary, and
                // is marked both primary and unique. Uniqueness is declared on Order_ID by itself
                // rather than on Order_ID with DT and POSID.
                indexKeys[0] = "Order_ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // The index arrays were reallocated at length 1 above, and NOI is 1, so exactly
                // the slot at position 0 is filled before this call.
                data_table = "POS_Guest_Order";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Guest_Order_Item---------*/
                fieldName = new string[4];
                // Four columns. The first three, Order_ID, ITEMID and ITEMQTY, carry the primary
                // flag, including the DoubleData quantity at position 2. Item_Remark at 3 is a
                // TextData column of size 50.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4]; 
                fieldIndex = new bool[4];
                fieldName[0] = "Order_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "ITEMID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "ITEMQTY";
                fieldFormat[2] = "DoubleData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Item_Remark";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 50;
                // Positions 0 to 3 are in use, so Fields is 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Guest_Order_Item_INDX";
                // The unique primary index lists Order_ID,ITEMID, two of the three flagged
                // columns. ITEMQTY is flagged in fieldPrimary but does not appear in this key
                // string.
                indexKeys[0] = "Order_ID,ITEMID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_Guest_Order_Item";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);


                /*---------Update table POS_Agg_Order---------*/
                fieldName = new string[23];
                // 23 slots, positions 0 to 22. Order_No, DT and Flag at 0 to 2 carry the primary
                // flag. No fieldIndex entry is set, so all 23 stay false.
                fieldFormat = new string[23];
                fieldSize = new int[23];
                fieldPrimary = new bool[23]; 
                fieldIndex = new bool[23];
                fieldName[0] = "Order_No";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldPrimary[0] = true;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "Flag";
                fieldFormat[2] = "TextData";
                // Flag, Status and Process are TextData of size 1, the narrowest text width in
                // this table.
                fieldSize[2] = 1;
                fieldPrimary[2] = true;

                fieldName[3] = "Bill_No";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "Status";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 1;

                // Order_Time, Ready_Time and Pickup_Time are three DateData columns in a row, each
                // of size 8 like DT at position 1.
                fieldName[5] = "Order_Time";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Ready_Time";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                fieldName[7] = "Pickup_Time";
                fieldFormat[7] = "DateData";
                fieldSize[7] = 8;

                fieldName[8] = "Order_Remark";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 100;

                fieldName[9] = "Otp";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 10;

                fieldName[10] = "GuestID";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 20;

                fieldName[11] = "GuestName";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;

                fieldName[12] = "Address";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 100;

                fieldName[13] = "Locality";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 100;

                // Total, Discount, Pack_Charge and Del_Charge use DoubleData of size 8, whereas
                // tables such as POS_BILL_TRN below use CurrencyData for their TOTAL and DISC
                // columns.
                fieldName[14] = "Total";
                fieldFormat[14] = "DoubleData";
                fieldSize[14] = 8;

                fieldName[15] = "Discount";
                fieldFormat[15] = "DoubleData";
                fieldSize[15] = 8;

                fieldName[16] = "SOrder_No";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 20;

                fieldName[17] = "Pay_Mode";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 50;

                fieldName[18] = "Pack_Charge";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;

                fieldName[19] = "Del_Charge";
                fieldFormat[19] = "DoubleData";
                fieldSize[19] = 8;

                fieldName[20] = "Process";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 1;

                fieldName[21] = "Rider_Name";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 100;

                fieldName[22] = "Rider_Phone";
                fieldFormat[22] = "TextData";
                fieldSize[22] = 20;



                // 22 is the last position, one below the array length of 23.
                Fields = 22;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Agg_Order_INDX";
                // The unique primary index is on Order_No,Flag and leaves out DT, even though DT
                // is flagged primary at position 1.
                indexKeys[0] = "Order_No,Flag";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_Agg_Order";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Agg_ITEM---------*/
                fieldName = new string[10];
                // Ten columns. The same three leading columns as POS_Agg_Order (Order_No as
                // TextData 20, DT, and Flag as TextData 1) carry the primary flag, and none is
                // flagged for fieldIndex.
                fieldFormat = new string[10];
                fieldSize = new int[10];
                fieldPrimary = new bool[10];
                fieldIndex = new bool[10];
                fieldName[0] = "Order_No";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldPrimary[0] = true;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "Flag";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 1;
                fieldPrimary[2] = true;

                fieldName[3] = "ITEM_CODE";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "ITEM_QTY";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 1;
                fieldName[5] = "ITEM_RATE";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "DISC";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "ITEM_FLAG";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_Remark";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 100;
                fieldName[9] = "ITEM_Name";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 100;

                // Positions 0 to 9 give Fields = 9.
                Fields = 9;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // NOI is 0. The one-slot index arrays above are allocated but left null and false,
                // and the call receives an index count of zero. Even blocks without an index
                // allocate these arrays, so updateFile never receives null for them.
                NOI = 0;
                data_table = "POS_Agg_ITEM";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Agg_Variant---------*/
                fieldName = new string[7];
                // Seven columns, and no primary or index flag is set anywhere, so fieldPrimary and
                // fieldIndex stay all false for this table.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "ORDER_No";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 8;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 8;
                fieldName[2] = "ITEMID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 20;
                fieldName[3] = "S_No";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 8;
                // Variant_Code uses the LongData format string, while ITEMID and S_No here use
                // IntegerData.
                fieldName[4] = "Variant_Code";
                fieldFormat[4] = "LongData";
                fieldSize[4] = 8;
                fieldName[5] = "Variant_Rate";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "Variant_Qty";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // With NOI 0 and no primary flags, nothing in this table's description marks any
                // column as a key.
                NOI = 0;
                data_table = "POS_Agg_Variant";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_ITEM_LINK---------*/
                fieldName = new string[3];
                // Three TextData columns of size 20. Only ITEM_CODE at position 0 carries the
                // primary flag.
                fieldFormat = new string[3];
                fieldSize = new int[3];
                fieldPrimary = new bool[3];
                fieldIndex = new bool[3];

                fieldName[0] = "ITEM_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldPrimary[0] = true;
                // The columns at positions 1 and 2 are plain TextData of size 20, with neither a
                // primary nor an index flag.
                fieldName[1] = "ZOMATO_ID";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldName[2] = "SWIGGY_ID";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                // Fields = 2, the last of positions 0 to 2.
                Fields = 2;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_LINK_INDX";
                indexKeys[0] = "ITEM_code";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_LINK";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_GROUP_MST---------*/
                fieldName = new string[8];
                // Eight columns. ID is the first column in this method to have fieldIndex set, and
                // it is flagged both primary and indexed.
                fieldFormat = new string[8];
                fieldSize = new int[8];
                fieldPrimary = new bool[8];
                fieldIndex = new bool[8];

                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "Grp_Desc";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 30;
                // Grp_Desc at 1 and Status at 3 are also flagged primary, while Remark at 2
                // between them is not. The flagged positions are therefore 0, 1 and 3, not a
                // contiguous run.
                fieldPrimary[1] = true;
                fieldName[2] = "Remark";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 40;
                fieldName[3] = "Status";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                fieldPrimary[3] = true;
                fieldName[4] = "ORD";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldName[5] = "UPD_DATE";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                // BACKCOLOR and FORECOLOR use LongData of size 8, like the other BACKCOLOR and
                // FORECOLOR columns in this method.
                fieldName[6] = "BACKCOLOR";
                fieldFormat[6] = "LongData";
                fieldSize[6] = 8;
                fieldName[7] = "FORECOLOR";
                fieldFormat[7] = "LongData";
                fieldSize[7] = 8;
                // Positions 0 to 7 give Fields = 7.
                Fields = 7;
                // Two index slots this time. All four index arrays need length 2 to hold entries 0
                // and 1, and NOI below is set to 2 to match.
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_GROUP_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // The second index declares Grp_Desc unique on its own. indexPrimary[1] is not
                // assigned, so it stays false and index 0 on ID is the only one marked primary.
                indexName[1] = "POS_GROUP_MST_UNQ_INDX";
                indexKeys[1] = "Grp_Desc";
                indexUnique[1] = true;
                // Both index entries are filled before this call, so NOI 2 matches the filled
                // slots 0 and 1.
                data_table = "POS_GROUP_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_CAT_MST---------*/
                fieldName = new string[9];
                // Nine columns following the shape of POS_GROUP_MST with CAT_Desc in place of
                // Grp_Desc, plus Position at 3 and GrpID at 5, both IntegerData of size 8.
                fieldFormat = new string[9];
                fieldSize = new int[9];
                fieldPrimary = new bool[9];
                fieldIndex = new bool[9];

                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "CAT_Desc";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 30;
                fieldPrimary[1] = true;
                fieldName[2] = "Remark";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 40;
                fieldName[3] = "Position";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 8;
                // Unlike POS_GROUP_MST, Status here has no primary flag. Only ID and CAT_Desc at
                // positions 0 and 1 carry it, and ID alone is indexed.
                fieldName[4] = "Status";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 1;
                fieldName[5] = "GrpID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                fieldName[6] = "UPD_DATE";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                fieldName[7] = "BACKCOLOR";
                fieldFormat[7] = "LongData";
                fieldSize[7] = 8;
                fieldName[8] = "FORECOLOR";
                fieldFormat[8] = "LongData";
                fieldSize[8] = 8;
                // Positions 0 to 8 give Fields = 8.
                Fields = 8;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_CAT_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // As in POS_GROUP_MST, index 0 is a unique primary index on ID and index 1 is a
                // unique, non-primary index on the description column.
                indexName[1] = "POS_CAT_MST_UNQ_INDX";
                indexKeys[1] = "CAT_Desc";
                indexUnique[1] = true;
                data_table = "POS_CAT_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_POS_MST---------*/
                fieldName = new string[19];
                // 19 columns. Property_ID, ID and POS_DESC at 0 to 2 carry the primary flag. Only
                // ID at position 1 has fieldIndex set, so the indexed column is not the first one
                // here.
                fieldFormat = new string[19];
                fieldSize = new int[19];
                fieldPrimary = new bool[19];
                fieldIndex = new bool[19];

                fieldName[0] = "Property_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "ID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldIndex[1] = true;
                fieldName[2] = "POS_DESC";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 40;
                fieldPrimary[2] = true;
                fieldName[3] = "Bill_Format";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 8;
                fieldName[4] = "Order_Format";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldName[5] = "Bill_After";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                fieldName[6] = "Order_After";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 8;
                fieldName[7] = "CST";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 40;
                fieldName[8] = "LST";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 40;
                fieldName[9] = "POS_TYP";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                // Header and Footer use MemoData with size 0. In this method, size 0 appears only
                // with MemoData and LongDataBinary columns.
                fieldName[10] = "Header";
                fieldFormat[10] = "MemoData";
                fieldSize[10] = 0;
                fieldName[11] = "Footer";
                fieldFormat[11] = "MemoData";
                fieldSize[11] = 0;
                fieldName[12] = "Status";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 1;
                fieldName[13] = "Order_Before";
                fieldFormat[13] = "IntegerData";
                fieldSize[13] = 8;
                fieldName[14] = "Bill_Before";
                fieldFormat[14] = "IntegerData";
                fieldSize[14] = 8;
                // COMPANY_CARD is BooleanData of size 1, the first BooleanData column in this
                // method.
                fieldName[15] = "COMPANY_CARD";
                fieldFormat[15] = "BooleanData";
                fieldSize[15] = 1;
                fieldName[16] = "UPD_DATE";
                fieldFormat[16] = "DateData";
                fieldSize[16] = 8;
                // PACK_CHG and DEL_CHG are IntegerData here, whereas POS_Agg_Order holds
                // Pack_Charge and Del_Charge as DoubleData.
                fieldName[17] = "PACK_CHG";
                fieldFormat[17] = "IntegerData";
                fieldSize[17] = 8;
                fieldName[18] = "DEL_CHG";
                fieldFormat[18] = "IntegerData";
                fieldSize[18] = 8;
                // Positions 0 to 18 give Fields = 18.
                Fields = 18;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_POS_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                indexName[1] = "POS_POS_MST_UNQ_INDX";
                // The second unique index spans the pair Property_ID,POS_DESC rather than POS_DESC
                // alone. ID by itself remains covered by the unique primary index 0.
                indexKeys[1] = "Property_ID,POS_DESC";
                indexUnique[1] = true;
                data_table = "POS_POS_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_KIT_MST---------*/
                fieldName = new string[5];
                // Five columns in the same shape as POS_GROUP_MST. ID is flagged primary and
                // indexed, KIT_Desc is flagged primary, and two indexes follow.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];

                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "KIT_Desc";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 30;
                fieldPrimary[1] = true;
                fieldName[2] = "Remark";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 40;
                fieldName[3] = "Status";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                fieldName[4] = "UPD_DATE";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                // Positions 0 to 4 give Fields = 4.
                Fields = 4;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_KIT_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // Index 1 is unique on KIT_Desc and not primary, so only index 0 on ID carries the
                // primary setting.
                indexName[1] = "POS_KIT_MST_UNQ_INDX";
                indexKeys[1] = "KIT_Desc";
                indexUnique[1] = true;
                data_table = "POS_KIT_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_DISC_MST---------*/
                fieldName = new string[5];
                // Five columns. ID is IntegerData of size 8 here, where POS_GROUP_MST, POS_CAT_MST
                // and POS_KIT_MST give ID size 10; it is flagged primary and indexed. D_Name is
                // flagged primary.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "D_Name";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 40;
                fieldPrimary[1] = true;
                fieldName[2] = "D_Type";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 1;
                // D_Percent is the only DoubleData column. D_Type and D_Status are TextData of
                // size 1.
                fieldName[3] = "D_Percent";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "D_Status";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 1;
                // Positions 0 to 4 give Fields = 4.
                Fields = 4;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_ITEM_DISC_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                indexName[1] = "POS_ITEM_DISC_MST_UNQ_INDX";
                indexKeys[1] = "D_Name";
                indexUnique[1] = true;
                data_table = "POS_ITEM_DISC_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_ITEM_MST---------*/
                fieldName = new string[26];
                // 26 columns at positions 0 to 25. Only ID and ITEM_DESC at 0 and 1 carry the
                // primary flag, and ID alone has fieldIndex set. ID is IntegerData with size 20
                // here.
                fieldFormat = new string[26];
                fieldSize = new int[26];
                fieldPrimary = new bool[26];
                fieldIndex = new bool[26];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 20;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "ITEM_DESC";
                fieldFormat[1] = "TextData";
                // ITEM_DESC at size 120 and Remark at size 200 further down are the two widest
                // TextData columns in this method.
                fieldSize[1] = 120;
                fieldPrimary[1] = true;
                fieldName[2] = "ITEM_SCODE";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 10;
                fieldName[3] = "ITEM_BARCODE";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 25;
                fieldName[4] = "CATID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                // ITEM_DISC, ITEM_OPEN and Status are BooleanData of size 1. ITEM_COMBO right
                // after them is TextData of size 1.
                fieldName[5] = "ITEM_DISC";
                fieldFormat[5] = "BooleanData";
                fieldSize[5] = 1;
                fieldName[6] = "ITEM_OPEN";
                fieldFormat[6] = "BooleanData";
                fieldSize[6] = 1;
                fieldName[7] = "Status";
                fieldFormat[7] = "BooleanData";
                fieldSize[7] = 1;
                fieldName[8] = "ITEM_COMBO";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "KITID";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "FontName";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 50;
                fieldName[11] = "Fontsize";
                fieldFormat[11] = "IntegerData";
                fieldSize[11] = 50;
                fieldName[12] = "BACKCOLOR";
                fieldFormat[12] = "LongData";
                fieldSize[12] = 8;
                fieldName[13] = "FORECOLOR";
                fieldFormat[13] = "LongData";
                fieldSize[13] = 8;
                fieldName[14] = "Position";
                fieldFormat[14] = "IntegerData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_UOM";
                fieldFormat[15] = "IntegerData";
                fieldSize[15] = 20;
                fieldName[16] = "Remark";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 200;
                // Item_Picture is the only LongDataBinary column in this method and, like the
                // MemoData columns, is given size 0.
                fieldName[17] = "Item_Picture";
                fieldFormat[17] = "LongDataBinary";
                fieldSize[17] = 0;
                fieldName[18] = "Packing";
                fieldFormat[18] = "LongData";
                fieldSize[18] = 8;
                fieldName[19] = "Veg_NonVeg";
                fieldFormat[19] = "TextData";
                fieldSize[19] = 1;
                fieldName[20] = "IS_Decimal";
                fieldFormat[20] = "BooleanData";
                fieldSize[20] = 1;
                fieldName[21] = "CR_DATE";
                fieldFormat[21] = "DateData";
                fieldSize[21] = 8;
                fieldName[22] = "UPD_DATE";
                fieldFormat[22] = "DateData";
                fieldSize[22] = 8;
                fieldName[23] = "HSN_CODE";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 20;
                // ITEM_COST is CurrencyData, while the Qty column after it is DoubleData.
                fieldName[24] = "ITEM_COST";
                fieldFormat[24] = "CurrencyData";
                fieldSize[24] = 8;
                fieldName[25] = "Qty";
                fieldFormat[25] = "DoubleData";
                fieldSize[25] = 8;
                // Positions 0 to 25 give Fields = 25.
                Fields = 25;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_ITEM_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // Index 1 is named POS_ITEM_MST_DESC_INDX rather than following the _UNQ_INDX
                // pattern used elsewhere, and it declares ITEM_DESC unique. Index 0 is the unique
                // primary index on ID.
                indexName[1] = "POS_ITEM_MST_DESC_INDX";
                indexKeys[1] = "ITEM_DESC";
                indexUnique[1] = true;
                data_table = "POS_ITEM_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_RATE---------*/
                fieldName = new string[7];
                // Seven columns. PROPERTY_ID, POSID and ID at 0 to 2 are flagged primary, and the
                // index below uses exactly these three columns in the same order.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];

                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "ID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                // FROM_DATE is not flagged and not part of the index, so the declared unique key
                // has no date column in it.
                fieldName[3] = "FROM_DATE";
                fieldFormat[3] = "DateData";
                fieldSize[3] = 8;
                fieldName[4] = "ITEM_RATE";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "Status";
                fieldFormat[5] = "BooleanData";
                fieldSize[5] = 1;
                fieldName[6] = "TAXID";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 8;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_RATE_INDX";
                // The unique primary key is PROPERTY_ID,POSID,ID. POS_RealTime_ITEM_RATE below
                // declares the same key string.
                indexKeys[0] = "PROPERTY_ID,POSID,ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_RATE";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_RealTime_ITEM_RATE---------*/
                fieldName = new string[11];
                // Eleven columns sharing the three-column key of POS_ITEM_RATE. PROPERTY_ID, POSID
                // and ID are flagged primary and are repeated in the index.
                fieldFormat = new string[11];
                fieldSize = new int[11];
                fieldPrimary = new bool[11];
                fieldIndex = new bool[11];

                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "ID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                // Columns 3 to 10 are all DoubleData. ITEM_RATE through INC_QTY use size 8, and
                // P_RATE, C_RATE and S_Qty use size 1.
                fieldName[3] = "ITEM_RATE";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "MIN_RATE";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "MAX_RATE";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "INC_RATE";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "INC_QTY";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "P_RATE";
                fieldFormat[8] = "DoubleData";
                fieldSize[8] = 1;
                fieldName[9] = "C_RATE";
                fieldFormat[9] = "DoubleData";
                fieldSize[9] = 1;
                fieldName[10] = "S_Qty";
                fieldFormat[10] = "DoubleData";
                fieldSize[10] = 1;
                // Positions 0 to 10 give Fields = 10.
                Fields = 10;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_RealTime_ITEM_RATE_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_RealTime_ITEM_RATE";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Table_MST---------*/
                fieldName = new string[12];
                // Twelve columns. ID (flagged primary and indexed), POSID and Table_No at 0 to 2
                // carry the primary flag.
                fieldFormat = new string[12];
                fieldSize = new int[12];
                fieldPrimary = new bool[12];
                fieldIndex = new bool[12];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;

                fieldName[2] = "Table_No";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                fieldName[3] = "Floor";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 10;
                fieldName[4] = "Status";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 1;
                fieldName[5] = "UPD_DATE";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                // STS and STW are TextData of size 1 and 30, separate from the Status column at
                // position 4.
                fieldName[6] = "STS";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "STW";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 30;

                // Property_ID sits at position 8 here rather than at the front as in POS_POS_MST,
                // and it carries no primary flag.
                fieldName[8] = "Property_ID";
                fieldFormat[8] = "IntegerData";
                fieldSize[8] = 8;

                fieldName[9] = "Table_Group";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;

                fieldName[10] = "TTop";
                fieldFormat[10] = "IntegerData";
                fieldSize[10] = 8;


                fieldName[11] = "TInst";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;



                // Positions 0 to 11 give Fields = 11.
                Fields = 11;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_TABLE_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // Index 1 declares the pair POSID,Table_No unique, so a Table_No value is unique
                // only within one POSID. Index 0 keeps ID as the unique primary index.
                indexName[1] = "POS_TABLE_MST_UnQ_INDX";
                indexKeys[1] = "POSID,Table_No";
                indexUnique[1] = true;

                data_table = "POS_Table_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Device_Setup---------*/
                fieldName = new string[2];
                // Two columns only, DeviceID (TextData 50) and POSID (IntegerData 8), with no
                // primary or index flags. Fields is therefore 1 and NOI is 0.
                fieldFormat = new string[2];
                fieldSize = new int[2];
                fieldPrimary = new bool[2];
                fieldIndex = new bool[2];

                fieldName[0] = "DeviceID";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 50;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                Fields = 1;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Device_Setup";

                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Floor_MST---------*/
                fieldName = new string[6];
                // Six columns. ID, POSID and FLOOR_DESC at 0 to 2 are flagged primary, and ID also
                // has fieldIndex set.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "FLOOR_DESC";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 30;
                fieldPrimary[2] = true;
                fieldName[3] = "Status";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                fieldName[4] = "UPD_DATE";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                fieldName[5] = "Property_ID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_FLOOR_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // Both indexes here have indexPrimary set to true: the ID index and the unique
                // POSID,FLOOR_DESC index. In POS_Table_MST only the ID index has it.
                indexName[1] = "POS_FLOOR_MST_UNQ_INDX";
                indexKeys[1] = "POSID,FLOOR_DESC";
                indexPrimary[1] = true;
                indexUnique[1] = true;

                data_table = "POS_Floor_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_TRN---------*/
                fieldName = new string[25];
                // 25 columns. The first six, PROPERTY_ID, POSID, DT, ORDER_NO, S_NO and ITEMID,
                // carry the primary flag, and the unique primary index lists the same six in the
                // same order.
                fieldFormat = new string[25];
                fieldSize = new int[25];
                fieldPrimary = new bool[25];
                fieldIndex = new bool[25];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_QTY";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                // ITEM_RATE and ITEM_AMT are CurrencyData, while ITEM_QTY, ITEM_DISC and
                // Order_Rate are DoubleData.
                fieldName[7] = "ITEM_RATE";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_AMT";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "ITEM_DISC";
                fieldFormat[9] = "DoubleData";
                fieldSize[9] = 8;
                fieldName[10] = "ITEM_FLAG";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 1;
                fieldName[11] = "ITEM_DISCTYP";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "TAXID";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                fieldName[13] = "ITEM_REMARK";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                // ITEM_TAX1 to ITEM_TAX4 are four CurrencyData columns at positions 14 to 17.
                fieldName[14] = "ITEM_TAX1";
                fieldFormat[14] = "CurrencyData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_TAX2";
                fieldFormat[15] = "CurrencyData";
                fieldSize[15] = 8;
                fieldName[16] = "ITEM_TAX3";
                fieldFormat[16] = "CurrencyData";
                fieldSize[16] = 8;
                fieldName[17] = "ITEM_TAX4";
                fieldFormat[17] = "CurrencyData";
                fieldSize[17] = 8;
                fieldName[18] = "Order_Rate";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "TAX_TYPE";
                fieldFormat[19] = "TextData";
                fieldSize[19] = 1;
                fieldName[20] = "ITEM_TYP";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 1;
                fieldName[21] = "MAIN_ITEM";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "GrpID";
                fieldFormat[22] = "IntegerData";
                fieldSize[22] = 10;
                fieldName[23] = "STS";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "COMP_TYPE";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 50;
                // Positions 0 to 24 give Fields = 24.
                Fields = 24;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_TRN_INDX";
                // POS_ITEM_DEVIATION, POS_ITEM_TRN_HIS and POS_ITEM_TRN_BOOK below use this same
                // six-column key string. POS_ITEM_TRN_LOG flags the same six columns but indexes
                // ID alone.
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_DEVIATION---------*/
                fieldName = new string[7];
                // Seven columns: the six key columns of POS_ITEM_TRN, all flagged primary, plus
                // ITEM_DESC as TextData 50.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_DESC";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 50;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_DEVIATION_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_DEVIATION";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_TRN_HIS---------*/
                fieldName = new string[25];
                // Same 25 columns, format strings, sizes and primary flags as POS_ITEM_TRN,
                // position for position. Each block writes its own arrays, so a change made to one
                // of the two layouts is not carried to the other.
                fieldFormat = new string[25];
                fieldSize = new int[25];
                fieldPrimary = new bool[25];
                fieldIndex = new bool[25];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_QTY";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "ITEM_RATE";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_AMT";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "ITEM_DISC";
                fieldFormat[9] = "DoubleData";
                fieldSize[9] = 8;
                fieldName[10] = "ITEM_FLAG";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 1;
                fieldName[11] = "ITEM_DISCTYP";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "TAXID";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                fieldName[13] = "ITEM_REMARK";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "ITEM_TAX1";
                fieldFormat[14] = "CurrencyData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_TAX2";
                fieldFormat[15] = "CurrencyData";
                fieldSize[15] = 8;
                fieldName[16] = "ITEM_TAX3";
                fieldFormat[16] = "CurrencyData";
                fieldSize[16] = 8;
                fieldName[17] = "ITEM_TAX4";
                fieldFormat[17] = "CurrencyData";
                fieldSize[17] = 8;
                fieldName[18] = "Order_Rate";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "TAX_TYPE";
                fieldFormat[19] = "TextData";
                fieldSize[19] = 1;
                fieldName[20] = "ITEM_TYP";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 1;
                fieldName[21] = "MAIN_ITEM";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "GrpID";
                fieldFormat[22] = "IntegerData";
                fieldSize[22] = 10;
                fieldName[23] = "STS";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "COMP_TYPE";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 50;
                // Positions 0 to 24 give Fields = 24, the same as POS_ITEM_TRN.
                Fields = 24;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                // Only the index name and the table name differ from POS_ITEM_TRN's index
                // definition.
                indexName[0] = "POS_ITEM_TRN_HIS_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ORDER_TRN---------*/
                fieldName = new string[20];
                // 20 columns. The first four, PROPERTY_ID, POSID, DT and ORDER_NO, are flagged
                // primary and form the unique primary index. S_NO and ITEMID from the item tables
                // are not part of this key.
                fieldFormat = new string[20];
                fieldSize = new int[20];
                fieldPrimary = new bool[20];
                fieldIndex = new bool[20];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;

                // Tbl, Stw, Room and Pax at 4 to 7 also appear in POS_BILL_TRN at positions 28 to
                // 31, where Stw is size 30 instead of 10.
                fieldName[4] = "Tbl";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldName[5] = "Stw";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 10;
                fieldName[6] = "Room";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 20;
                fieldName[7] = "Pax";
                fieldFormat[7] = "IntegerData";
                fieldSize[7] = 8;
                fieldName[8] = "STS";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "GUEST";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "Shift";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 10;

                fieldName[11] = "Comp_Guest";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;
                fieldName[12] = "C_No";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                // Time and DV_Time are DateData alongside DT, so each row of this table has three
                // DateData columns.
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                fieldName[16] = "AUID";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 10;
                fieldName[17] = "Bill_No";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 20;
                fieldName[18] = "Total";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "DV_Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
               
                // Positions 0 to 19 give Fields = 19.
                Fields = 19;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                // This index name ends in _INDX_ORDER, unlike the plain _INDX suffix used by the
                // other tables.
                indexName[0] = "POS_ORDER_TRN_INDX_ORDER";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ORDER_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ORDER_TRN_HIS---------*/
                fieldName = new string[20];
                // Same 20-column layout as POS_ORDER_TRN, position for position, with the same
                // four-column unique primary key.
                fieldFormat = new string[20];
                fieldSize = new int[20];
                fieldPrimary = new bool[20];
                fieldIndex = new bool[20];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;

                fieldName[4] = "Tbl";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldName[5] = "Stw";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 10;
                fieldName[6] = "Room";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 20;
                fieldName[7] = "Pax";
                fieldFormat[7] = "IntegerData";
                fieldSize[7] = 8;
                fieldName[8] = "STS";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "GUEST";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "Shift";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 10;

                fieldName[11] = "Comp_Guest";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;
                fieldName[12] = "C_No";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                fieldName[16] = "AUID";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 10;
                fieldName[17] = "Bill_No";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 20;
                fieldName[18] = "Total";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "DV_Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
                // Positions 0 to 19 give Fields = 19.
                Fields = 19;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                // This index name follows the _HIS_INDX pattern, while the index on POS_ORDER_TRN
                // is POS_ORDER_TRN_INDX_ORDER.
                indexName[0] = "POS_ORDER_TRN_HIS_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ORDER_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_BILL_TRN---------*/
                fieldName = new string[33];
                // 33 columns. PROPERTY_ID, POSID, DT and BILL_NO at 0 to 3 carry the primary flag
                // and form the unique primary index. BILL_NO takes the key slot that ORDER_NO has
                // in POS_ORDER_TRN.
                fieldFormat = new string[33];
                fieldSize = new int[33];
                fieldPrimary = new bool[33];
                fieldIndex = new bool[33];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                // Taxable through TOTAL at positions 4 to 11 are all CurrencyData of size 8.
                fieldName[4] = "Taxable";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "NonTaxable";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldName[6] = "TAX1";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                fieldName[7] = "TAX2";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "TAX3";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "TAX4";
                fieldFormat[9] = "CurrencyData";
                fieldSize[9] = 8;
                fieldName[10] = "ROUNDOFF";
                fieldFormat[10] = "CurrencyData";
                fieldSize[10] = 8;
                fieldName[11] = "TOTAL";
                fieldFormat[11] = "CurrencyData";
                fieldSize[11] = 8;
                fieldName[12] = "STS";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 1;
                // IPADD is TextData of size 20. The same name and size appear in POS_REC_TRN,
                // POS_CARD_TRN and POS_CARD_Block.
                fieldName[13] = "IPADD";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 20;
                fieldName[14] = "SHIFT";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 8;
                fieldName[15] = "Remark";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 50;
                fieldName[16] = "Reason";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 50;
                fieldName[17] = "UID";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 10;
                fieldName[18] = "AUID";
                fieldFormat[18] = "TextData";
                fieldSize[18] = 10;
                fieldName[19] = "Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
                fieldName[20] = "GUEST";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 20;
                fieldName[21] = "CARDNO";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "DISC";
                fieldFormat[22] = "CurrencyData";
                fieldSize[22] = 8;
                // GFlag is spelled with a capital F here. POS_BILL_TRN_HIS and POS_BILL_TRN_MOD
                // use Gflag at the same position 23.
                fieldName[23] = "GFlag";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "BILL_TYP";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 1;
                fieldName[25] = "SR_BILL";
                fieldFormat[25] = "TextData";
                fieldSize[25] = 10;
                // SUB_TOTAL and DV_Time at 26 and 27 come before the Tbl, Stw, Room, Pax and
                // Tender columns at 28 to 32.
                fieldName[26] = "SUB_TOTAL";
                fieldFormat[26] = "CurrencyData";
                fieldSize[26] = 8;

                fieldName[27] = "DV_Time";
                fieldFormat[27] = "DateData";
                fieldSize[27] = 8;

                fieldName[28] = "Tbl";
                fieldFormat[28] = "TextData";
                fieldSize[28] = 20;
                fieldName[29] = "Stw";
                fieldFormat[29] = "TextData";
                fieldSize[29] = 30;
                fieldName[30] = "Room";
                fieldFormat[30] = "TextData";
                fieldSize[30] = 20;
                fieldName[31] = "Pax";
                fieldFormat[31] = "IntegerData";
                fieldSize[31] = 8;
                fieldName[32] = "Tender";
                fieldFormat[32] = "CurrencyData";
                fieldSize[32] = 8;

                // Positions 0 to 32 give Fields = 32.
                Fields = 32;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_BILL_TRN_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_BILL_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_BILL_TRN_HIS---------*/
                fieldName = new string[33];
                // Same 33 columns as POS_BILL_TRN with the same format strings and sizes,
                // including Stw at size 30. Position 23 is spelled Gflag instead of GFlag.
                fieldFormat = new string[33];
                fieldSize = new int[33];
                fieldPrimary = new bool[33];
                fieldIndex = new bool[33];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "Taxable";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "NonTaxable";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldName[6] = "TAX1";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                fieldName[7] = "TAX2";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "TAX3";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "TAX4";
                fieldFormat[9] = "CurrencyData";
                fieldSize[9] = 8;
                fieldName[10] = "ROUNDOFF";
                fieldFormat[10] = "CurrencyData";
                fieldSize[10] = 8;
                fieldName[11] = "TOTAL";
                fieldFormat[11] = "CurrencyData";
                fieldSize[11] = 8;
                fieldName[12] = "STS";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 1;
                fieldName[13] = "IPADD";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 20;
                fieldName[14] = "SHIFT";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 8;
                fieldName[15] = "Remark";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 50;
                fieldName[16] = "Reason";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 50;
                fieldName[17] = "UID";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 10;
                fieldName[18] = "AUID";
                fieldFormat[18] = "TextData";
                fieldSize[18] = 10;
                fieldName[19] = "Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
                fieldName[20] = "GUEST";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 20;
                fieldName[21] = "CARDNO";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "DISC";
                fieldFormat[22] = "CurrencyData";
                fieldSize[22] = 8;
                fieldName[23] = "Gflag";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "BILL_TYP";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 1;
                fieldName[25] = "SR_BILL";
                fieldFormat[25] = "TextData";
                fieldSize[25] = 10;
                fieldName[26] = "SUB_TOTAL";
                fieldFormat[26] = "CurrencyData";
                fieldSize[26] = 8;

                fieldName[27] = "DV_Time";
                fieldFormat[27] = "DateData";
                fieldSize[27] = 8;

                fieldName[28] = "Tbl";
                fieldFormat[28] = "TextData";
                fieldSize[28] = 20;
                fieldName[29] = "Stw";
                fieldFormat[29] = "TextData";
                fieldSize[29] = 30;
                fieldName[30] = "Room";
                fieldFormat[30] = "TextData";
                fieldSize[30] = 20;
                fieldName[31] = "Pax";
                fieldFormat[31] = "IntegerData";
                fieldSize[31] = 8;
                fieldName[32] = "Tender";
                fieldFormat[32] = "CurrencyData";
                fieldSize[32] = 8;
                // Positions 0 to 32 give Fields = 32.
                Fields = 32;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_BILL_TRN_HIS_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_BILL_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_BILL_AGENT_CUST---------*/
                fieldName = new string[6];
                // Six columns. The four bill key columns are flagged primary, with POSID at size 8
                // as in POS_BILL_TRN, followed by two CurrencyData amounts, AGENT_DISC and
                // CUST_DISC.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "AGENT_DISC";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "CUST_DISC";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_BILL_AGENT_CUST_INDX";
                // This key string is the same as POS_BILL_TRN's, declared primary and unique, so
                // one row is allowed per bill key.
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_BILL_AGENT_CUST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_BILL_Extra---------*/
                fieldName = new string[9];
                // Nine columns: the bill key at 0 to 3, all flagged primary, and five TextData
                // columns of size 50, Extra1 to Extra5, at 4 to 8.
                fieldFormat = new string[9];
                fieldSize = new int[9];
                fieldPrimary = new bool[9];
                fieldIndex = new bool[9];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "Extra1";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 50;
                fieldName[5] = "Extra2";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 50;
                fieldName[6] = "Extra3";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 50;
                fieldName[7] = "Extra4";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 50;
                fieldName[8] = "Extra5";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 50;

                // Positions 0 to 8 give Fields = 8.
                Fields = 8;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_BILL_Extra_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_BILL_Extra";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_REC_TRN---------*/
                fieldName = new string[16];
                // 16 columns. Primary flags sit on positions 0 to 5 and on REF_NO at 14, seven in
                // all, including the CurrencyData Amount at 5.
                fieldFormat = new string[16];
                fieldSize = new int[16];
                fieldPrimary = new bool[16];
                fieldIndex = new bool[16];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "SETTID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 10;
                fieldPrimary[4] = true;
                // Amount is CurrencyData with size 20, while the other CurrencyData columns in
                // this method use 8. Only the Amount columns of the three POS_REC_TRN tables use
                // 20.
                fieldName[5] = "Amount";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "SETT_TYP";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "GCODE";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 12;
                fieldName[8] = "GFLAG";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "CC_No";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "SETT_DATE";
                fieldFormat[10] = "DateData";
                fieldSize[10] = 8;
                fieldName[11] = "UID";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "IPADD";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "REF_NO";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 20;
                fieldPrimary[14] = true;
                fieldName[15] = "ROOM";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 20;
                // Positions 0 to 15 give Fields = 15.
                Fields = 15;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // NOI is 0, so although seven columns carry the primary flag, no index definition
                // is passed for this table.
                NOI = 0;
                data_table = "POS_REC_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_REC_TRN_HIS---------*/
                fieldName = new string[16];
                // Same 16 columns and primary flags as POS_REC_TRN, with the column at position 8
                // spelled Gflag instead of GFLAG.
                fieldFormat = new string[16];
                fieldSize = new int[16];
                fieldPrimary = new bool[16];
                fieldIndex = new bool[16];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "SETTID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 10;
                fieldPrimary[4] = true;
                fieldName[5] = "Amount";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "SETT_TYP";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "GCODE";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 12;
                fieldName[8] = "Gflag";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "CC_No";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "SETT_DATE";
                fieldFormat[10] = "DateData";
                fieldSize[10] = 8;
                fieldName[11] = "UID";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "IPADD";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "REF_NO";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 20;
                fieldPrimary[14] = true;
                fieldName[15] = "ROOM";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 20;
                // Positions 0 to 15 give Fields = 15, and NOI is again 0.
                Fields = 15;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_REC_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_REC_TRN_Dump---------*/
                fieldName = new string[17];
                // 17 columns: the POS_REC_TRN_HIS layout at positions 0 to 15 plus NOM
                // (IntegerData 8) at 16, which raises Fields to 16.
                fieldFormat = new string[17];
                fieldSize = new int[17];
                fieldPrimary = new bool[17];
                fieldIndex = new bool[17];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "SETTID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 10;
                fieldPrimary[4] = true;
                fieldName[5] = "Amount";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "SETT_TYP";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "GCODE";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 12;
                fieldName[8] = "Gflag";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "CC_No";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "SETT_DATE";
                fieldFormat[10] = "DateData";
                fieldSize[10] = 8;
                fieldName[11] = "UID";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "IPADD";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "REF_NO";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 20;
                fieldPrimary[14] = true;
                fieldName[15] = "ROOM";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 20;
                fieldName[16] = "NOM";
                fieldFormat[16] = "IntegerData";
                fieldSize[16] = 8;
                Fields = 16;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // No index is passed, as in POS_REC_TRN and POS_REC_TRN_HIS.
                NOI = 0;
                data_table = "POS_REC_TRN_Dump";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_TAX_TRN---------*/
                fieldName = new string[7];
                // Seven columns. The bill key plus TAXID at 0 to 4 are flagged primary, followed
                // by two CurrencyData amounts, TAXONAMT and TAXAMT.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "TAXID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 10;
                fieldPrimary[4] = true;
                fieldName[5] = "TAXONAMT";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldPrimary[4] = true;
                fieldName[6] = "TAXAMT";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                fieldPrimary[4] = true;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_TAX_TRN_INDX";
                // A five-column unique primary key: the four bill columns plus TAXID. Each bill
                // can have one row per TAXID.
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO,TAXID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_TAX_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_TAX_TRN_HIS---------*/
                fieldName = new string[7];
                // Same layout, flags and key columns as POS_TAX_TRN.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "TAXID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 10;
                fieldPrimary[4] = true;
                fieldName[5] = "TAXONAMT";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldPrimary[4] = true;
                fieldName[6] = "TAXAMT";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                fieldPrimary[4] = true;
                // Positions 0 to 6 give Fields = 6, the same as POS_TAX_TRN.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_TAX_TRN_HIS_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO,TAXID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_TAX_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ORDERBILL---------*/
                fieldName = new string[10];
                // Ten columns. Primary flags are on PROPERTY_ID, ORD and BILL at 0, 2 and 3; POSID
                // at 1 has none.
                fieldFormat = new string[10];
                fieldSize = new int[10];
                fieldPrimary = new bool[10];
                fieldIndex = new bool[10];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldName[2] = "ORD";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "NC";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldName[5] = "UPD_DATE";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "GrpID";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 10;
                // Reset_Daily and KOT_Manual are BooleanData of size 1. Header after them is
                // MemoData of size 0, as in POS_POS_MST.
                fieldName[7] = "Reset_Daily";
                fieldFormat[7] = "BooleanData";
                fieldSize[7] = 1;
                fieldName[8] = "KOT_Manual";
                fieldFormat[8] = "BooleanData";
                fieldSize[8] = 1;
                fieldName[9] = "Header";
                fieldFormat[9] = "MemoData";
                fieldSize[9] = 0;
                // Positions 0 to 9 give Fields = 9.
                Fields = 9;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // NOI is 0, so no index is passed despite the three primary flags above.
                NOI = 0;
                data_table = "POS_ORDERBILL";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_DISC_MST---------*/
                fieldName = new string[19];
                // 19 columns. Positions 0 to 8, ID through STATUS, all carry the primary flag, the
                // longest unbroken run of flagged columns in this method. ID also has fieldIndex
                // set and has size 6.
                fieldFormat = new string[19];
                fieldSize = new int[19];
                fieldPrimary = new bool[19];
                fieldIndex = new bool[19];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldPrimary[0] = true;
                fieldName[1] = "DISC_DESC";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                // FROM_DATE, TO_DATE, FROM_TIME and TO_TIME all use DateData of size 8, so the
                // time columns share the date columns' format string.
                fieldName[2] = "FROM_DATE";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "TO_DATE";
                fieldFormat[3] = "DateData";
                fieldSize[3] = 8;
                fieldPrimary[3] = true;
                fieldName[4] = "FROM_TIME";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "TO_TIME";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldPrimary[5] = true;
                fieldName[6] = "DISC_TYPE";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldPrimary[6] = true;
                fieldName[7] = "DISC_ON";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 1;
                fieldPrimary[7] = true;
                fieldName[8] = "STATUS";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldPrimary[8] = true;
                fieldName[9] = "NATURE";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 1;
                // FROM_P and TO_P are DoubleData, and so is DISC_AMTPER further down at 15.
                fieldName[10] = "FROM_P";
                fieldFormat[10] = "DoubleData";
                fieldSize[10] = 8;
                fieldName[11] = "TO_P";
                fieldFormat[11] = "DoubleData";
                fieldSize[11] = 8;
                fieldName[12] = "DISP_ORD";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                fieldName[13] = "DISC_AP";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 1;
                fieldName[14] = "DISC_IC";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 1;
                fieldName[15] = "DISC_AMTPER";
                fieldFormat[15] = "DoubleData";
                fieldSize[15] = 8;
                fieldName[16] = "DISC_FO";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 1;
                fieldName[17] = "UPD_DATE";
                fieldFormat[17] = "DateData";
                fieldSize[17] = 8;
                // I_F is BooleanData of size 1 at the last position, 18.
                fieldName[18] = "I_F";
                fieldFormat[18] = "BooleanData";
                fieldSize[18] = 1;
                // Positions 0 to 18 give Fields = 18.
                Fields = 18;
                indexName = new string[2];
                indexKeys = new string[2];
                indexPrimary = new bool[2];
                indexUnique = new bool[2];
                NOI = 2;
                indexName[0] = "POS_DISC_MST_INDX";
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                // Although nine columns are flagged, the indexes cover only ID (unique and
                // primary) and DISC_DESC (unique).
                indexName[1] = "POS_DISC_MST_UNQ_INDX";
                indexKeys[1] = "DISC_DESC";
                indexUnique[1] = true;
                data_table = "POS_DISC_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_DISC_POS---------*/
                fieldName = new string[4];
                // Four columns. DISC_FLAG, ID and Disc_ACT at 0 to 2 are flagged primary;
                // Property_ID at 3 is not.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4];
                fieldIndex = new bool[4];
                fieldName[0] = "DISC_FLAG";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 1;
                fieldPrimary[0] = true;
                fieldName[1] = "ID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 6;
                fieldPrimary[1] = true;
                fieldName[2] = "Disc_ACT";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                fieldName[3] = "Property_ID";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 20;
                // Positions 0 to 3 give Fields = 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_DISC_POS_INDX";
                // The index on DISC_FLAG,ID is neither primary nor unique, the same settings as
                // POS_Item_Del's index.
                indexKeys[0] = "DISC_FLAG,ID";
                indexPrimary[0] = false;
                indexUnique[0] = false;
                data_table = "POS_DISC_POS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_DISC_ITEM---------*/
                fieldName = new string[7];
                // Seven columns. ID and ITMID at 0 and 1 are flagged primary and form the unique
                // primary index.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "ITMID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "Disc_Per";
                fieldFormat[2] = "DoubleData";
                fieldSize[2] = 8;
                // Billed_Qty and Free_Qty are DoubleData, F_Item_Code is IntegerData, and H_rate
                // at 6 is CurrencyData.
                fieldName[3] = "Billed_Qty";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Free_Qty";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "F_Item_Code";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                fieldName[6] = "H_rate";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_DISC_ITEM_INDX";
                indexKeys[0] = "ID,ITMID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_DISC_ITEM";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Keyboard_Help---------*/
                fieldName = new string[2];
                // Two TextData columns, both flagged primary, with one unique primary index over
                // both.
                fieldFormat = new string[2];
                fieldSize = new int[2];
                fieldPrimary = new bool[2];
                fieldIndex = new bool[2];

                fieldName[0] = "TYPE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 10;
                fieldPrimary[0] = true;
                fieldName[1] = "Mod_Desc";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 50;
                fieldPrimary[1] = true;
                // Positions 0 and 1 give Fields = 1.
                Fields = 1;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Keyboard_Help_INDX";
                indexKeys[0] = "Type,Mod_desc";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_Keyboard_Help";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_TRN_MOD---------*/
                fieldName = new string[27];
                // 27 columns: the 25 of POS_ITEM_TRN in the same order, then SN (IntegerData,
                // flagged primary) at 25 and Bill_No (TextData 20) at 26.
                fieldFormat = new string[27];
                fieldSize = new int[27];
                fieldPrimary = new bool[27];
                fieldIndex = new bool[27];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_QTY";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "ITEM_RATE";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_AMT";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "ITEM_DISC";
                fieldFormat[9] = "DoubleData";
                fieldSize[9] = 8;
                fieldName[10] = "ITEM_FLAG";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 1;
                fieldName[11] = "ITEM_DISCTYP";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "TAXID";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                fieldName[13] = "ITEM_REMARK";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "ITEM_TAX1";
                fieldFormat[14] = "CurrencyData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_TAX2";
                fieldFormat[15] = "CurrencyData";
                fieldSize[15] = 8;
                fieldName[16] = "ITEM_TAX3";
                fieldFormat[16] = "CurrencyData";
                fieldSize[16] = 8;
                fieldName[17] = "ITEM_TAX4";
                fieldFormat[17] = "CurrencyData";
                fieldSize[17] = 8;
                fieldName[18] = "Order_Rate";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "TAX_TYPE";
                fieldFormat[19] = "TextData";
                fieldSize[19] = 1;
                fieldName[20] = "ITEM_TYP";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 1;
                fieldName[21] = "MAIN_ITEM";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "GrpID";
                fieldFormat[22] = "IntegerData";
                fieldSize[22] = 10;
                fieldName[23] = "STS";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "COMP_TYPE";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 50;
                // SN is the seventh flagged column, after positions 0 to 5.
                fieldName[25] = "SN";
                fieldFormat[25] = "IntegerData";
                fieldSize[25] = 8;
                fieldPrimary[25] = true;
                fieldName[26] = "Bill_No";
                fieldFormat[26] = "TextData";
                fieldSize[26] = 20;
                // Positions 0 to 26 give Fields = 26.
                Fields = 26;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // NOI is 0, so unlike POS_ITEM_TRN no index is passed for this table, despite its
                // seven primary flags.
                NOI = 0;
                data_table = "POS_ITEM_TRN_MOD";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ORDER_TRN_MOD---------*/
                fieldName = new string[21];
                // 21 columns: POS_ORDER_TRN's first 19 (through Total), then SNO at 19, flagged
                // primary, and DV_Time moved to 20.
                fieldFormat = new string[21];
                fieldSize = new int[21];
                fieldPrimary = new bool[21];
                fieldIndex = new bool[21];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "Tbl";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldName[5] = "Stw";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 10;
                fieldName[6] = "Room";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 20;
                fieldName[7] = "Pax";
                fieldFormat[7] = "IntegerData";
                fieldSize[7] = 8;
                fieldName[8] = "STS";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "GUEST";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "Shift";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 10;

                fieldName[11] = "Comp_Guest";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;
                fieldName[12] = "C_No";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                fieldName[16] = "AUID";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 10;
                fieldName[17] = "Bill_No";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 20;
                fieldName[18] = "Total";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                // SNO is spelled without the underscore that S_NO has in the item tables.
                fieldName[19] = "SNO";
                fieldFormat[19] = "IntegerData";
                fieldSize[19] = 8;
                fieldPrimary[19] = true;
                fieldName[20] = "DV_Time";
                fieldFormat[20] = "DateData";
                fieldSize[20] = 8;
                // Positions 0 to 20 give Fields = 20.
                Fields = 20;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ORDER_TRN_MOD_INDX";
                // The index adds SNO to the four order key columns and is marked neither primary
                // nor unique, unlike POS_ORDER_TRN's unique primary index.
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,SNO";
                indexPrimary[0] = false;
                indexUnique[0] = false;
                data_table = "POS_ORDER_TRN_MOD";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_BILL_TRN_MOD---------*/
                fieldName = new string[34];
                // 34 columns, the most of any table in this method: POS_BILL_TRN's 33 plus SNO at
                // 33, flagged primary.
                fieldFormat = new string[34];
                fieldSize = new int[34];
                fieldPrimary = new bool[34];
                fieldIndex = new bool[34];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "BILL_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "Taxable";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "NonTaxable";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldName[6] = "TAX1";
                fieldFormat[6] = "CurrencyData";
                fieldSize[6] = 8;
                fieldName[7] = "TAX2";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "TAX3";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "TAX4";
                fieldFormat[9] = "CurrencyData";
                fieldSize[9] = 8;
                fieldName[10] = "ROUNDOFF";
                fieldFormat[10] = "CurrencyData";
                fieldSize[10] = 8;
                fieldName[11] = "TOTAL";
                fieldFormat[11] = "CurrencyData";
                fieldSize[11] = 8;
                fieldName[12] = "STS";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 1;
                fieldName[13] = "IPADD";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 20;
                fieldName[14] = "SHIFT";
                fieldFormat[14] = "TextData";
                fieldSize[14] = 8;
                fieldName[15] = "Remark";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 50;
                fieldName[16] = "Reason";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 50;
                fieldName[17] = "UID";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 10;
                fieldName[18] = "AUID";
                fieldFormat[18] = "TextData";
                fieldSize[18] = 10;
                fieldName[19] = "Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
                fieldName[20] = "GUEST";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 20;
                fieldName[21] = "CARDNO";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "DISC";
                fieldFormat[22] = "CurrencyData";
                fieldSize[22] = 8;
                fieldName[23] = "Gflag";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "BILL_TYP";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 1;
                fieldName[25] = "SR_BILL";
                fieldFormat[25] = "TextData";
                fieldSize[25] = 10;
                fieldName[26] = "SUB_TOTAL";
                fieldFormat[26] = "CurrencyData";
                fieldSize[26] = 8;

                fieldName[27] = "DV_Time";
                fieldFormat[27] = "DateData";
                fieldSize[27] = 8;

                fieldName[28] = "Tbl";
                fieldFormat[28] = "TextData";
                fieldSize[28] = 20;
                // Stw is size 10 here, against 30 in POS_BILL_TRN and POS_BILL_TRN_HIS.
                fieldName[29] = "Stw";
                fieldFormat[29] = "TextData";
                fieldSize[29] = 10;
                fieldName[30] = "Room";
                fieldFormat[30] = "TextData";
                fieldSize[30] = 20;
                fieldName[31] = "Pax";
                fieldFormat[31] = "IntegerData";
                fieldSize[31] = 8;
                fieldName[32] = "Tender";
                fieldFormat[32] = "CurrencyData";
                fieldSize[32] = 8;
                fieldName[33] = "SNO";
                fieldFormat[33] = "IntegerData";
                fieldSize[33] = 8;
                fieldPrimary[33] = true;
                // Positions 0 to 33 give Fields = 33.
                Fields = 33;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_BILL_TRN_MOD_INDX";
                // Same shape as POS_ORDER_TRN_MOD's index: the four bill key columns plus SNO,
                // neither primary nor unique.
                indexKeys[0] = "PROPERTY_ID,POSID,DT,BILL_NO,SNO";
                indexPrimary[0] = false;
                indexUnique[0] = false;
                data_table = "POS_BILL_TRN_MOD";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_SHIFT_OP---------*/
                fieldName = new string[7];
                // Seven columns. DT, S_NAME and Flag at 0, 1 and 5 are flagged primary, and the
                // unique primary index lists exactly these three.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "DT";
                fieldFormat[0] = "DateData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "S_NAME";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "S_UID";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 10;
                fieldName[3] = "S_AMT";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Remark";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 50;
                fieldName[5] = "Flag";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 10;
                fieldPrimary[5] = true;
                // SYS_DT is a second DateData column and carries no flag.
                fieldName[6] = "SYS_DT";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_SHIFT_OP_INDX";
                indexKeys[0] = "DT,S_NAME,Flag";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_SHIFT_OP";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Printer---------*/
                fieldName = new string[7];
                // Seven columns. MachineName, Flag, SN and Printer at 0 to 3 are flagged primary.
                fieldFormat = new string[7];
                fieldSize = new int[7];
                fieldPrimary = new bool[7];
                fieldIndex = new bool[7];
                fieldName[0] = "MachineName";
                fieldFormat[0] = "TextData";
                // MachineName is TextData of size 80.
                fieldSize[0] = 80;
                fieldPrimary[0] = true;
                fieldName[1] = "Flag";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 1;
                fieldPrimary[1] = true;
                fieldName[2] = "SN";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Printer";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 50;
                fieldPrimary[3] = true;
                fieldName[4] = "KIT_CODE";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 10;
                fieldName[5] = "Tbl";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 20;
                fieldName[6] = "POS_Code";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 10;
                // Positions 0 to 6 give Fields = 6.
                Fields = 6;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                // NOI is 0, so the index count passed for this table is zero.
                NOI = 0;
                indexName[0] = "POS_PRINTER_INDX";
                data_table = "POS_Printer";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_DISC_Free_Item---------*/

                fieldName = new string[4];
                // Four columns, all flagged primary, including the DoubleData Free_Qty at 3. The
                // unique primary index covers only the first three, ID,ITMID,Free_Code.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4];
                fieldIndex = new bool[4];

                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "ITMID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "Free_Code";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 20;
                fieldPrimary[2] = true;
                fieldName[3] = "Free_Qty";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldPrimary[3] = true;
                // Positions 0 to 3 give Fields = 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_DISC_Free_Item_INDX";
                indexKeys[0] = "ID,ITMID,Free_Code";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_DISC_Free_Item";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Loyalty_Trn---------*/
                fieldName = new string[6];
                // Six columns with no primary or index flags, and no index.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];

                // This table spells the column PropertyId, while other tables use PROPERTY_ID,
                // Property_ID or PropertyID. Column names are passed as these exact strings.
                fieldName[0] = "PropertyId";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 1;
                fieldName[1] = "BillNo";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldName[2] = "Date";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldName[3] = "GuestID";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 12;
                fieldName[4] = "Earn_Point";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "Redim_Point";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Loyalty_Trn";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Group_Discount---------*/
                fieldName = new string[5];
                // Five columns, no flags and no index. GuestID is IntegerData of size 12 here,
                // while POS_Loyalty_Trn and POS_Agg_Order hold GuestID as TextData.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];

                fieldName[0] = "GuestID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 12;
                fieldName[1] = "GFlag";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 1;
                fieldName[2] = "Grp_Code";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 10;
                fieldName[3] = "Discount";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Valid";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                // Positions 0 to 4 give Fields = 4.
                Fields = 4;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Group_Discount";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_TBL_Transfer---------*/
                fieldName = new string[10];
                // Ten columns, none flagged, and no index. The From_ and To_ pairs for POS and Tbl
                // are TextData of sizes 10 and 20.
                fieldFormat = new string[10];
                fieldSize = new int[10];
                fieldPrimary = new bool[10];
                fieldIndex = new bool[10];

                fieldName[0] = "From_POS";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 10;
                fieldName[1] = "To_POS";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 10;
                fieldName[2] = "From_Tbl";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                fieldName[3] = "To_Tbl";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "REF_NO";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldName[5] = "DT";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Time";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                fieldName[7] = "UID";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 10;
                fieldName[8] = "Flag";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 1;
                fieldName[9] = "Remark";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 50;
                // Positions 0 to 9 give Fields = 9.
                Fields = 9;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_TBL_Transfer";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ORDER_TRN_BOOK---------*/
                fieldName = new string[21];
                // 21 columns. The four order key columns at 0 to 3 are flagged primary and indexed
                // below.
                fieldFormat = new string[21];
                fieldSize = new int[21];
                fieldPrimary = new bool[21];
                fieldIndex = new bool[21];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;

                // DEL_DAT at 4 and DEL_Time at 20 are DateData columns in addition to DT, Time and
                // DV_Time.
                fieldName[4] = "DEL_DAT";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                fieldName[5] = "SALES_PERSON";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 10;
                fieldName[6] = "Total";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "Taxes";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "Discount";
                fieldFormat[8] = "DoubleData";
                fieldSize[8] = 8;
                fieldName[9] = "GUEST";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 20;
                fieldName[10] = "Advance";
                fieldFormat[10] = "DoubleData";
                fieldSize[10] = 8;
                fieldName[11] = "Balance";
                fieldFormat[11] = "DoubleData";
                fieldSize[11] = 8;
                fieldName[12] = "PAY_MODE";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 10;
                fieldName[13] = "Remark";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                fieldName[16] = "AUID";
                fieldFormat[16] = "TextData";
                fieldSize[16] = 10;
                fieldName[17] = "Bill_No";
                fieldFormat[17] = "TextData";
                fieldSize[17] = 20;
                fieldName[18] = "STS";
                fieldFormat[18] = "TextData";
                fieldSize[18] = 1;
                fieldName[19] = "DV_Time";
                fieldFormat[19] = "DateData";
                fieldSize[19] = 8;
                fieldName[20] = "DEL_Time";
                fieldFormat[20] = "DateData";
                fieldSize[20] = 8;
                // Positions 0 to 20 give Fields = 20.
                Fields = 20;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ORDER_TRN_BOOK_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO";
                // indexPrimary[0] is set, but indexUnique[0] is never assigned, so it is passed
                // with its default value, false.
                indexPrimary[0] = true;
                data_table = "POS_ORDER_TRN_BOOK";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_ITEM_TRN_BOOK---------*/
                fieldName = new string[19];
                // 19 columns. The six-column item key at 0 to 5 is all flagged primary, followed
                // by ITEM_UOM and the amount and tax columns.
                fieldFormat = new string[19];
                fieldSize = new int[19];
                fieldPrimary = new bool[19];
                fieldIndex = new bool[19];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_UOM";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 8;
                fieldName[7] = "ITEM_QTY";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_RATE";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "ITEM_AMT";
                fieldFormat[9] = "CurrencyData";
                fieldSize[9] = 8;
                fieldName[10] = "ITEM_TAX1";
                fieldFormat[10] = "CurrencyData";
                fieldSize[10] = 8;
                fieldName[11] = "ITEM_DISC";
                fieldFormat[11] = "DoubleData";
                fieldSize[11] = 8;
                fieldName[12] = "ITEM_FLAG";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 1;
                fieldName[13] = "ITEM_DISCTYP";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 10;
                fieldName[14] = "TAXID";
                fieldFormat[14] = "IntegerData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_REMARK";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 50;
                fieldName[16] = "ITEM_TAX1";
                fieldFormat[16] = "CurrencyData";
                fieldSize[16] = 8;
                fieldName[17] = "ITEM_TAX2";
                fieldFormat[17] = "CurrencyData";
                fieldSize[17] = 8;
                fieldName[18] = "TAX_TYPE";
                fieldFormat[18] = "TextData";
                fieldSize[18] = 1;
                // Positions 0 to 18 give Fields = 18.
                Fields = 18;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_TRN_BOOK_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID";
                // As in POS_ORDER_TRN_BOOK, only indexPrimary[0] is set, and indexUnique[0] keeps
                // its default false.
                indexPrimary[0] = true;
                data_table = "POS_ITEM_TRN_BOOK";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_POS_Config---------*/
                fieldName = new string[3];
                // Three columns with no flags and no index: System_Name (TextData 100), POSID, and
                // status (BooleanData).
                fieldFormat = new string[3];
                fieldSize = new int[3];
                fieldPrimary = new bool[3];
                fieldIndex = new bool[3];
                fieldName[0] = "System_Name";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 100;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldName[2] = "status";
                fieldFormat[2] = "BooleanData";
                fieldSize[2] = 1;
                // Positions 0 to 2 give Fields = 2.
                Fields = 2;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_POS_Config";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Rate_List---------*/
                fieldName = new string[5];
                // Five columns, none flagged, and no index.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];

                fieldName[0] = "Rate_List";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 50;
                fieldName[1] = "ItemID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 40;
                fieldName[2] = "Rate";
                fieldFormat[2] = "DoubleData";
                fieldSize[2] = 8;
                fieldName[3] = "TAXID";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 12;
                fieldName[4] = "DT";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 1;

                // Positions 0 to 4 give Fields = 4.
                Fields = 4;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Rate_List";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_COMBO_ITEM_MST---------*/
                fieldName = new string[13];
                // 13 columns with no primary or index flags, and NOI is 0.
                fieldFormat = new string[13];
                fieldSize = new int[13];
                fieldPrimary = new bool[13];
                fieldIndex = new bool[13];

                fieldName[0] = "COMBO_CODE";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldName[1] = "COMBO_DESC";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 40;
                fieldName[2] = "TYP";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 1;
                fieldName[3] = "ITEM_CODE";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 8;
                fieldName[4] = "ITEM_QTY";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "ITEM_Rate";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "ITEM_TaxStru";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 10;
                fieldName[7] = "Status";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 1;
                fieldName[8] = "UPD_Date";
                fieldFormat[8] = "DateData";
                fieldSize[8] = 8;
                fieldName[9] = "Category";
                fieldFormat[9] = "TextData";
                fieldSize[9] = 10;
                // CatMax at 10 and CatMin at 12 are IntegerData of size 8, with IsDefault
                // (BooleanData) between them.
                fieldName[10] = "CatMax";
                fieldFormat[10] = "IntegerData";
                fieldSize[10] = 8;
                fieldName[11] = "IsDefault";
                fieldFormat[11] = "BooleanData";
                fieldSize[11] = 10;
                fieldName[12] = "CatMin";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                // Positions 0 to 12 give Fields = 12.
                Fields = 12;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_COMBO_ITEM_MST";

                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_COMBO_DETAIL---------*/
                fieldName = new string[9];
                // Nine columns. PROPERTY_ID, POSID, DT, ORDER_NO and ITEMID at 0 to 4 are flagged
                // primary; SN and COMBO_CODE after them are not. No index is passed.
                fieldFormat = new string[9];
                fieldSize = new int[9];
                fieldPrimary = new bool[9];
                fieldIndex = new bool[9];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "ITEMID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 20;
                fieldPrimary[4] = true;
                fieldName[5] = "SN";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                fieldName[6] = "COMBO_CODE";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 10;
                fieldName[7] = "COMBO_RATE";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "COMBO_QTY";
                fieldFormat[8] = "DoubleData";
                fieldSize[8] = 8;
                // Positions 0 to 8 give Fields = 8.
                Fields = 8;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_COMBO_DETAIL";

                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);


                /*---------Update table POS_CARD_TRN---------*/
                fieldName = new string[16];
                // 16 columns. PropertyID, Ref_No and DT at 0 to 2 are flagged primary and form the
                // unique primary index PropertyID,Ref_No,DT.
                fieldFormat = new string[16];
                fieldSize = new int[16];
                fieldPrimary = new bool[16];
                fieldIndex = new bool[16];
                fieldName[0] = "PropertyID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Ref_No";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Head";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 6;
                // Rec and Pay are CurrencyData of size 8.
                fieldName[4] = "Rec";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "Pay";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldName[6] = "Flag";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "Guest";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 20;
                fieldName[8] = "C_NO";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 20;
                // Session and SETTID carry no flag here, while POS_CARD_MASTER flags Session as
                // part of its key.
                fieldName[9] = "Session";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "SETTID";
                fieldFormat[10] = "IntegerData";
                fieldSize[10] = 10;
                fieldName[11] = "Remark";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;
                fieldName[12] = "IPADD";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "TRN_REFNO";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 20;
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                // Positions 0 to 15 give Fields = 15.
                Fields = 15;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_CARD_TRN_INDX";
                indexKeys[0] = "PropertyID,Ref_No,DT";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_CARD_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_TRN_HIS---------*/
                fieldName = new string[16];
                // Same 16 columns, flags and key as POS_CARD_TRN.
                fieldFormat = new string[16];
                fieldSize = new int[16];
                fieldPrimary = new bool[16];
                fieldIndex = new bool[16];
                fieldName[0] = "PropertyID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Ref_No";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Head";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 6;
                fieldName[4] = "Rec";
                fieldFormat[4] = "CurrencyData";
                fieldSize[4] = 8;
                fieldName[5] = "Pay";
                fieldFormat[5] = "CurrencyData";
                fieldSize[5] = 8;
                fieldName[6] = "Flag";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 1;
                fieldName[7] = "Guest";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 20;
                fieldName[8] = "C_NO";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 20;
                fieldName[9] = "Session";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "SETTID";
                fieldFormat[10] = "IntegerData";
                fieldSize[10] = 10;
                fieldName[11] = "Remark";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 50;
                fieldName[12] = "IPADD";
                fieldFormat[12] = "TextData";
                fieldSize[12] = 20;
                fieldName[13] = "TRN_REFNO";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 20;
                fieldName[14] = "Time";
                fieldFormat[14] = "DateData";
                fieldSize[14] = 8;
                fieldName[15] = "UID";
                fieldFormat[15] = "TextData";
                fieldSize[15] = 10;
                // Positions 0 to 15 give Fields = 15.
                Fields = 15;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_CARD_TRN_HIS_INDX";
                indexKeys[0] = "PropertyID,Ref_No,DT";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_CARD_TRN_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_MASTER---------*/
                fieldName = new string[11];
                // Eleven columns. PropertyID, Card_No, DT and Session at 0, 1, 2 and 4 carry the
                // primary flag; Type at 3 does not.
                fieldFormat = new string[11];
                fieldSize = new int[11];
                fieldPrimary = new bool[11];
                fieldIndex = new bool[11];
                fieldName[0] = "PropertyID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Card_No";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Type";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 6;
                fieldName[4] = "Session";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "Time";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Balance";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "Guest";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 20;
                fieldName[8] = "Last_Use";
                fieldFormat[8] = "DateData";
                fieldSize[8] = 8;
                fieldName[9] = "No_Pax";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "Pax_Charge";
                fieldFormat[10] = "DoubleData";
                fieldSize[10] = 8;
                // Positions 0 to 10 give Fields = 10.
                Fields = 10;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_CARD_MASTER_INDX";
                // The unique primary index uses PropertyID,Card_No,Session and leaves out DT, even
                // though DT is flagged primary.
                indexKeys[0] = "PropertyID,Card_No,Session";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_CARD_MASTER";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_MASTER_HIS---------*/
                fieldName = new string[11];
                // Same layout, primary flags and index key as POS_CARD_MASTER.
                fieldFormat = new string[11];
                fieldSize = new int[11];
                fieldPrimary = new bool[11];
                fieldIndex = new bool[11];
                fieldName[0] = "PropertyID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Card_No";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Type";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 6;
                fieldName[4] = "Session";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "Time";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Balance";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "Guest";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 20;
                fieldName[8] = "Last_Use";
                fieldFormat[8] = "DateData";
                fieldSize[8] = 8;
                fieldName[9] = "No_Pax";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "Pax_Charge";
                fieldFormat[10] = "DoubleData";
                fieldSize[10] = 8;
                // Positions 0 to 10 give Fields = 10.
                Fields = 10;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_CARD_MASTER_HIS_INDX";
                indexKeys[0] = "PropertyID,Card_No,Session";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_CARD_MASTER_HIS";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_TYPE_MST---------*/
                fieldName = new string[13];
                // 13 columns. CODE, Name and First_VAL at 0 to 2 are flagged primary, but NOI is
                // 0, so no index is passed.
                fieldFormat = new string[13];
                fieldSize = new int[13];
                fieldPrimary = new bool[13];
                fieldIndex = new bool[13];
                fieldName[0] = "CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Name";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldPrimary[1] = true;
                fieldName[2] = "First_VAL";
                fieldFormat[2] = "DoubleData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Refundable";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Type";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 1;
                fieldName[5] = "Type_Option";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 1;
                // Range_validation is BooleanData, and From_No and To_No after it are TextData of
                // size 20.
                fieldName[6] = "Range_validation";
                fieldFormat[6] = "BooleanData";
                fieldSize[6] = 1;
                fieldName[7] = "From_No";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 20;
                fieldName[8] = "To_No";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 20;
                fieldName[9] = "Period";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                fieldName[10] = "UPD_DATE";
                fieldFormat[10] = "DateData";
                fieldSize[10] = 8;
                fieldName[11] = "Status";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 1;
                // Pax_Charge is BooleanData of size 8 here, while POS_CARD_MASTER holds a
                // DoubleData column of the same name.
                fieldName[12] = "Pax_Charge";
                fieldFormat[12] = "BooleanData";
                fieldSize[12] = 8;
                // Positions 0 to 12 give Fields = 12.
                Fields = 12;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_CARD_TYPE_MST";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_SETT---------*/
                fieldName = new string[4];
                // Four columns, none flagged, and no index.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4];
                fieldIndex = new bool[4];
                fieldName[0] = "CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 6;
                fieldName[1] = "SETT_CODE";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 10;
                fieldName[2] = "STS";
                fieldFormat[2] = "BooleanData";
                fieldSize[2] = 8;
                fieldName[3] = "Flag";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                // Positions 0 to 3 give Fields = 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_CARD_SETT";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_CARD_Block---------*/
                fieldName = new string[8];
                // Eight columns using the same PropertyID, Card_No and Session names as
                // POS_CARD_MASTER, but with no flags and no index.
                fieldFormat = new string[8];
                fieldSize = new int[8];
                fieldPrimary = new bool[8];
                fieldIndex = new bool[8];
                fieldName[0] = "PropertyID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldName[1] = "Card_No";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldName[2] = "Session";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldName[3] = "DT";
                fieldFormat[3] = "DateData";
                fieldSize[3] = 8;
                fieldName[4] = "UID";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 10;
                fieldName[5] = "Remark";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 50;
                fieldName[6] = "IPADD";
                fieldFormat[6] = "TextData";
                fieldSize[6] = 20;
                fieldName[7] = "Time";
                fieldFormat[7] = "DateData";
                fieldSize[7] = 8;
                // Positions 0 to 7 give Fields = 7.
                Fields = 7;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_CARD_Block";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Print_Que---------*/
                fieldName = new string[6];
                // Six columns, none flagged, and no index. Msg is TextData of size 100.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];
                fieldName[0] = "POS_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldName[1] = "REF_NO";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 20;
                fieldName[2] = "FLAG";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 1;
                fieldName[3] = "OB";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                fieldName[4] = "DT";
                fieldFormat[4] = "DateData";
                fieldSize[4] = 8;
                fieldName[5] = "Msg";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 100;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Print_Que";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_Variant_Group---------*/
                fieldName = new string[5];
                // Five columns. Only GRP_CODE at 1 (LongData) has both the primary and index
                // flags, while ITEM_CODE at 0 has neither.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];

                fieldName[0] = "ITEM_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldName[1] = "GRP_CODE";
                fieldFormat[1] = "LongData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldIndex[1] = true;
                fieldName[2] = "GRP_NAME";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 20;
                fieldName[3] = "Max_Item";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 1;
                fieldName[4] = "Min_Item";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 1;
                // Positions 0 to 4 give Fields = 4, and NOI is 0.
                Fields = 4;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Variant_Group";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);


                /*---------Update table POS_Variant---------*/
                fieldName = new string[6];
                // Six columns. VARIANT_CODE at 1 is LongData and is flagged primary and indexed.
                // GRP_CODE at 0 is IntegerData here but LongData in POS_Variant_Group.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];

                fieldName[0] = "GRP_CODE";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldName[1] = "VARIANT_CODE";
                fieldFormat[1] = "LongData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldIndex[1] = true;
                fieldName[2] = "VARIANT_NAME";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 30;
                fieldName[3] = "STS";
                fieldFormat[3] = "BooleanData";
                fieldSize[3] = 1;
                // STS, Qty and IS_Defa are all BooleanData of size 1.
                fieldName[4] = "Qty";
                fieldFormat[4] = "BooleanData";
                fieldSize[4] = 1;

                fieldName[5] = "IS_Defa";
                fieldFormat[5] = "BooleanData";
                fieldSize[5] = 1;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Variant";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_VARIANT_RATE---------*/
                fieldName = new string[5];
                // Five columns. PROPERTY_ID, POSID and VARIANT_CODE (IntegerData here) at 0 to 2
                // are flagged primary and form the unique primary index, the same shape as
                // POS_ITEM_RATE's key.
                fieldFormat = new string[5];
                fieldSize = new int[5];
                fieldPrimary = new bool[5];
                fieldIndex = new bool[5];

                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 8;
                fieldPrimary[1] = true;
                fieldName[2] = "VARIANT_CODE";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Variant_RATE";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Status";
                fieldFormat[4] = "BooleanData";
                fieldSize[4] = 1;
                // Positions 0 to 4 give Fields = 4.
                Fields = 4;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Variant_RATE_INDX";
                indexKeys[0] = "PROPERTY_ID,POSID,VARIANT_CODE";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_VARIANT_RATE";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_Variant_TRN---------*/
                fieldName = new string[9];
                // Nine columns with no flags and no index. It holds the seven columns of
                // POS_Agg_Variant, with DT and ORDER_No in swapped order, preceded by Property_ID
                // and POSID.
                fieldFormat = new string[9];
                fieldSize = new int[9];
                fieldPrimary = new bool[9];
                fieldIndex = new bool[9];

                fieldName[0] = "Property_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldName[3] = "ORDER_No";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "ITEMID";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 20;
                fieldName[5] = "S_No";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 8;
                fieldName[6] = "Variant_Code";
                fieldFormat[6] = "LongData";
                fieldSize[6] = 8;
                fieldName[7] = "Variant_Rate";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "Variant_Qty";
                fieldFormat[8] = "DoubleData";
                fieldSize[8] = 8;
                // Positions 0 to 8 give Fields = 8.
                Fields = 8;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_Variant_TRN";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_INV_MRN_BILL---------*/
                fieldName = new string[6];
                // Six columns. The first five, PROPERTY_ID, S_CODE, DT, REF_NO and TRN_No, are
                // flagged primary and make up the unique primary index in that order.
                fieldFormat = new string[6];
                fieldSize = new int[6];
                fieldPrimary = new bool[6];
                fieldIndex = new bool[6];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "S_CODE";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "REF_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "TRN_No";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 20;
                fieldPrimary[4] = true;
                fieldName[5] = "Remark";
                fieldFormat[5] = "TextData";
                fieldSize[5] = 50;
                // Positions 0 to 5 give Fields = 5.
                Fields = 5;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_INV_MRN_BILL_INDX";
                indexKeys[0] = "PROPERTY_ID,S_CODE,DT,REF_NO,TRN_No";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_INV_MRN_BILL";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_PAX_CHARGE---------*/
                fieldName = new string[8];
                // Eight columns: CARD_TYP, flagged primary and the only index key, followed by one
                // DoubleData column for each weekday name from Sunday to Saturday.
                fieldFormat = new string[8];
                fieldSize = new int[8];
                fieldPrimary = new bool[8];
                fieldIndex = new bool[8];
                fieldName[0] = "CARD_TYP";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 6;
                fieldPrimary[0] = true;
                fieldName[1] = "Sunday";
                fieldFormat[1] = "DoubleData";
                fieldSize[1] = 8;
                fieldName[2] = "Monday";
                fieldFormat[2] = "DoubleData";
                fieldSize[2] = 8;
                fieldName[3] = "Tuesday";
                fieldFormat[3] = "DoubleData";
                fieldSize[3] = 8;
                fieldName[4] = "Wednesday";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "Thursday";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "Friday";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "Saturday";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                // Positions 0 to 7 give Fields = 7.
                Fields = 7;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_PAX_CHARGE_INDX";
                indexKeys[0] = "CARD_TYP";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_PAX_CHARGE";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_FO_LINK---------*/

                fieldName = new string[4];
                // Four columns, no flags, and no index.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4];
                fieldIndex = new bool[4];

                fieldName[0] = "GROUP_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 10;
                fieldName[1] = "HEAD";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 10;
                fieldName[2] = "FLAG";
                fieldFormat[2] = "TextData";
                fieldSize[2] = 1;
                fieldName[3] = "POSID";
                fieldFormat[3] = "IntegerData";
                fieldSize[3] = 8;
                // Positions 0 to 3 give Fields = 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_FO_LINK";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_KDS_Order---------*/
                fieldName = new string[8];
                // Eight columns, none flagged, and no index. DT is DateData of size 10 here, where
                // most DateData columns use 8.
                fieldFormat = new string[8];
                fieldSize = new int[8];
                fieldPrimary = new bool[8];
                fieldIndex = new bool[8];
                fieldName[0] = "POS_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 10;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 10;
                fieldName[2] = "Property_ID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldName[3] = "Order_No";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "KIT";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 10;
                fieldName[5] = "Order_Time";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Finish_Time";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                fieldName[7] = "Status";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 1;
                // Positions 0 to 7 give Fields = 7.
                Fields = 7;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 0;
                data_table = "POS_KDS_Order";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);
                /*---------Update table POS_KDS_Order_His---------*/
                fieldName = new string[8];
                // Same eight columns as POS_KDS_Order.
                fieldFormat = new string[8];
                fieldSize = new int[8];
                fieldPrimary = new bool[8];
                fieldIndex = new bool[8];
                fieldName[0] = "POS_CODE";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 10;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 10;
                fieldName[2] = "Property_ID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldName[3] = "Order_No";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldName[4] = "KIT";
                fieldFormat[4] = "TextData";
                fieldSize[4] = 10;
                fieldName[5] = "Order_Time";
                fieldFormat[5] = "DateData";
                fieldSize[5] = 8;
                fieldName[6] = "Finish_Time";
                fieldFormat[6] = "DateData";
                fieldSize[6] = 8;
                fieldName[7] = "Status";
                fieldFormat[7] = "TextData";
                fieldSize[7] = 1;
                Fields = 7;
                // The index arrays are allocated with length 0 here rather than 1. With NOI at 0
                // no slot is needed, and the call still receives non-null arrays.
                indexName = new string[0];
                indexKeys = new string[0];
                indexPrimary = new bool[0];
                indexUnique = new bool[0];
                NOI = 0;
                data_table = "POS_KDS_Order_His";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_STOCK_Operation---------*/

                fieldName = new string[10];
                // Ten columns. Ref_No, DT, Property_ID and ItemID at 0, 1, 2 and 6 are flagged
                // primary, and the unique primary index lists the same four in that order.
                fieldFormat = new string[10];
                fieldSize = new int[10];
                fieldPrimary = new bool[10];
                fieldIndex = new bool[10];
                fieldName[0] = "Ref_No";
                fieldFormat[0] = "TextData";
                fieldSize[0] = 20;
                fieldPrimary[0] = true;
                fieldName[1] = "DT";
                fieldFormat[1] = "DateData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "Property_ID";
                fieldFormat[2] = "IntegerData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "Trn_Type";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 1;
                // Rec and Iss are DoubleData. Rate at 7 and Vendor at 9 (IntegerData) carry no
                // flag.
                fieldName[4] = "Rec";
                fieldFormat[4] = "DoubleData";
                fieldSize[4] = 8;
                fieldName[5] = "Iss";
                fieldFormat[5] = "DoubleData";
                fieldSize[5] = 8;
                fieldName[6] = "ItemID";
                fieldFormat[6] = "IntegerData";
                fieldSize[6] = 8;
                fieldPrimary[6] = true;
                fieldName[7] = "Rate";
                fieldFormat[7] = "DoubleData";
                fieldSize[7] = 8;
                fieldName[8] = "Remark";
                fieldFormat[8] = "TextData";
                fieldSize[8] = 50;
                fieldName[9] = "Vendor";
                fieldFormat[9] = "IntegerData";
                fieldSize[9] = 8;
                // Positions 0 to 9 give Fields = 9.
                Fields = 9;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_STOCK_Operation_INDX";
                indexKeys[0] = "Ref_No,DT,Property_ID,ItemID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_STOCK_Operation";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------POS Time Slot Operation---------*/
                fieldName = new string[4];
                // Four columns. ID (primary and indexed), S_Name and From_Time are flagged
                // primary; To_Time is not. The table name for this block is POS_Time_Slot, set in
                // data_table below.
                fieldFormat = new string[4];
                fieldSize = new int[4];
                fieldPrimary = new bool[4];
                fieldIndex = new bool[4];
                fieldName[0] = "ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldIndex[0] = true;
                fieldName[1] = "S_Name";
                fieldFormat[1] = "TextData";
                fieldSize[1] = 30;
                fieldPrimary[1] = true;
                fieldName[2] = "From_Time";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "To_Time";
                fieldFormat[3] = "DateData";
                fieldSize[3] = 8;


                // Positions 0 to 3 give Fields = 3.
                Fields = 3;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_Time_Slot_INDX";
                // Only ID is indexed, as a unique primary index, even though three columns carry
                // the primary flag.
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_Time_Slot";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);

                /*---------Update table POS_ITEM_TRN_LOG---------*/

                fieldName = new string[26];
                // 26 columns: the 25 of POS_ITEM_TRN in the same order, then ID at 25 as LongData,
                // flagged both primary and indexed.
                fieldFormat = new string[26];
                fieldSize = new int[26];
                fieldPrimary = new bool[26];
                fieldIndex = new bool[26];
                fieldName[0] = "PROPERTY_ID";
                fieldFormat[0] = "IntegerData";
                fieldSize[0] = 8;
                fieldPrimary[0] = true;
                fieldName[1] = "POSID";
                fieldFormat[1] = "IntegerData";
                fieldSize[1] = 10;
                fieldPrimary[1] = true;
                fieldName[2] = "DT";
                fieldFormat[2] = "DateData";
                fieldSize[2] = 8;
                fieldPrimary[2] = true;
                fieldName[3] = "ORDER_NO";
                fieldFormat[3] = "TextData";
                fieldSize[3] = 20;
                fieldPrimary[3] = true;
                fieldName[4] = "S_NO";
                fieldFormat[4] = "IntegerData";
                fieldSize[4] = 8;
                fieldPrimary[4] = true;
                fieldName[5] = "ITEMID";
                fieldFormat[5] = "IntegerData";
                fieldSize[5] = 20;
                fieldPrimary[5] = true;
                fieldName[6] = "ITEM_QTY";
                fieldFormat[6] = "DoubleData";
                fieldSize[6] = 8;
                fieldName[7] = "ITEM_RATE";
                fieldFormat[7] = "CurrencyData";
                fieldSize[7] = 8;
                fieldName[8] = "ITEM_AMT";
                fieldFormat[8] = "CurrencyData";
                fieldSize[8] = 8;
                fieldName[9] = "ITEM_DISC";
                fieldFormat[9] = "DoubleData";
                fieldSize[9] = 8;
                fieldName[10] = "ITEM_FLAG";
                fieldFormat[10] = "TextData";
                fieldSize[10] = 1;
                fieldName[11] = "ITEM_DISCTYP";
                fieldFormat[11] = "TextData";
                fieldSize[11] = 10;
                fieldName[12] = "TAXID";
                fieldFormat[12] = "IntegerData";
                fieldSize[12] = 8;
                fieldName[13] = "ITEM_REMARK";
                fieldFormat[13] = "TextData";
                fieldSize[13] = 50;
                fieldName[14] = "ITEM_TAX1";
                fieldFormat[14] = "CurrencyData";
                fieldSize[14] = 8;
                fieldName[15] = "ITEM_TAX2";
                fieldFormat[15] = "CurrencyData";
                fieldSize[15] = 8;
                fieldName[16] = "ITEM_TAX3";
                fieldFormat[16] = "CurrencyData";
                fieldSize[16] = 8;
                fieldName[17] = "ITEM_TAX4";
                fieldFormat[17] = "CurrencyData";
                fieldSize[17] = 8;
                fieldName[18] = "Order_Rate";
                fieldFormat[18] = "DoubleData";
                fieldSize[18] = 8;
                fieldName[19] = "TAX_TYPE";
                fieldFormat[19] = "TextData";
                fieldSize[19] = 1;
                fieldName[20] = "ITEM_TYP";
                fieldFormat[20] = "TextData";
                fieldSize[20] = 1;
                fieldName[21] = "MAIN_ITEM";
                fieldFormat[21] = "TextData";
                fieldSize[21] = 20;
                fieldName[22] = "GrpID";
                fieldFormat[22] = "IntegerData";
                fieldSize[22] = 10;
                fieldName[23] = "STS";
                fieldFormat[23] = "TextData";
                fieldSize[23] = 1;
                fieldName[24] = "COMP_TYPE";
                fieldFormat[24] = "TextData";
                fieldSize[24] = 50;
                fieldName[25] = "ID";
                fieldFormat[25] = "LongData";
                fieldSize[25] = 8;
                fieldPrimary[25] = true;
                fieldIndex[25] = true;
                // Positions 0 to 25 give Fields = 25. These are the final values of Fields and NOI
                // before the closing calls.
                Fields = 25;
                indexName = new string[1];
                indexKeys = new string[1];
                indexPrimary = new bool[1];
                indexUnique = new bool[1];
                NOI = 1;
                indexName[0] = "POS_ITEM_TRN_LOG_INDX";
                // The unique primary index is on ID alone, not on the six item key columns flagged
                // at positions 0 to 5.
                indexKeys[0] = "ID";
                indexPrimary[0] = true;
                indexUnique[0] = true;
                data_table = "POS_ITEM_TRN_LOG";
                updateFile(data_table, Fields, fieldName, fieldFormat, fieldSize,
                    fieldPrimary, fieldIndex, NOI, indexName, indexKeys,
                    indexPrimary, indexUnique);


               
                // These four calls run only after every updateFile call above has returned without
                // an exception, and always in this order. A throw from any of them also reaches
                // the catch below and skips the calls after it.
                InventoryTableUpdate();
                CreateProcedureFunction();
                updateInventoryQty();
                CreateView();

              



            }
            catch (Exception)
            {
                // A bare throw passes the same exception object on with its original stack trace.
                // This method does not undo any updateFile call that completed before the failure.
                throw;
            }
        }
    }
}
