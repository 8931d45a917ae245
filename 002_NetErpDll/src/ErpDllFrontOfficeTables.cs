/*
 * Builds the front-office table layouts as data and hands them, one table at a time, to
 * updateFile, then calls createprocedurefo once at the end. The method runs straight through with
 * no branches or loops, making forty-seven updateFile calls in the order written, from
 * FO_Company_Master down to the three TTFO_TMP tables. Before each call it sets the shared members
 * Fields, NOI and data_table, which carry the last column index, the key count and the table name
 * into that call. Several blocks reuse array variables from an earlier table, and each reused
 * array is reallocated at its new length before it is filled.
 */
using System;
using System.Data.OleDb;

using System.IO;

namespace NetErpDll
{
    public partial class ErpDll : iErpDll
    {
        #region FO
        /// <summary>
        /// Creates or updates every front-office table, one updateFile call per table, then calls
        /// createprocedurefo. Each table is described by parallel arrays: column names, type tags,
        /// sizes, a per-column flag in the Prim array and another in the Requ array. A second set
        /// of arrays holds the key entries, their flags, their sort directions and their index
        /// names. Index i means the same column in every array of a set, so a column inserted in
        /// one array must be inserted at the same position in all the others.
        /// </summary>
        public void FOTableUpdate()
        {
            // FO Required Tables

            // FO_Company_Master
            string[] CMFields = new string[17]; CMFields[0] = "PropertyID"; CMFields[1] = "ID"; CMFields[2] = "Name"; CMFields[3] = "Phone"; CMFields[4] = "Email"; CMFields[5] = "Address_Line1"; CMFields[6] = "Address_Line2"; CMFields[7] = "City"; CMFields[8] = "Pin"; CMFields[9] = "Address_Line3"; CMFields[10] = "Status"; CMFields[11] = "STATE"; CMFields[12] = "GST_NO"; CMFields[13] = "country"; CMFields[14] = "Cont_Person"; CMFields[15] = "Cont_Phone"; CMFields[16] = "Remark";
            // Type tags are plain strings, so a misspelt tag compiles and only reaches updateFile
            // at run time. City (7), STATE (11) and country (13) are IntegerData here, so they
            // hold numbers, not names.
            string[] CMFieldsTyp = new string[17]; CMFieldsTyp[0] = "IntegerData"; CMFieldsTyp[1] = "IntegerData"; CMFieldsTyp[2] = "TextData"; CMFieldsTyp[3] = "TextData"; CMFieldsTyp[4] = "TextData"; CMFieldsTyp[5] = "TextData"; CMFieldsTyp[6] = "TextData"; CMFieldsTyp[7] = "IntegerData"; CMFieldsTyp[8] = "TextData"; CMFieldsTyp[9] = "TextData"; CMFieldsTyp[10] = "TextData"; CMFieldsTyp[11] = "IntegerData"; CMFieldsTyp[12] = "TextData"; CMFieldsTyp[13] = "IntegerData"; CMFieldsTyp[14] = "TextData"; CMFieldsTyp[15] = "TextData"; CMFieldsTyp[16] = "TextData";
            // Sizes line up with CMFields by index: Name (2) gets 75, Status (10) gets 1 and each
            // of the three address lines gets 50. Every IntegerData column here takes a size from
            // 6 to 12: PropertyID 6, ID 12, City and STATE 8, country 10.
            int[] CMFieldsSiz = new int[17]; CMFieldsSiz[0] = 6; CMFieldsSiz[1] = 12; CMFieldsSiz[2] = 75; CMFieldsSiz[3] = 12; CMFieldsSiz[4] = 50; CMFieldsSiz[5] = 50; CMFieldsSiz[6] = 50; CMFieldsSiz[7] = 8; CMFieldsSiz[8] = 10; CMFieldsSiz[9] = 50; CMFieldsSiz[10] = 1; CMFieldsSiz[11] = 8; CMFieldsSiz[12] = 20; CMFieldsSiz[13] = 10; CMFieldsSiz[14] = 50; CMFieldsSiz[15] = 20; CMFieldsSiz[16] = 50;
            // A new bool array starts all false, so only the entries set true here are flagged;
            // here that is ID at index 1, and no other column needs writing.
            bool[] CMFieldsPrim = new bool[17]; CMFieldsPrim[1] = true;
            // Requ is a separate array from Prim. Here both flag only ID, but each block fills the
            // two on its own, and setting an entry in one leaves the other unchanged.
            bool[] CMFieldsRequ = new bool[17]; CMFieldsRequ[1] = true;
            // Fields is the last column index, one less than the array length: 17 columns give
            // indexes 0 to 16, so Fields is 16. Every block below keeps this rule, so a new column
            // means raising the array length and Fields together.
            Fields = 16;
            // Key entry 0 is ID with its flag true and entry 1 is Name with its flag false, both
            // ascending. The index names on the next lines pair with these entries by position.
            string[] CMKeys1 = new string[2]; CMKeys1[0] = "ID";CMKeys1[1] = "Name";
            bool[] CMPrims = new bool[2]; CMPrims[0] = true;CMPrims[1] = false;
            bool[] CMAssending = new bool[2]; CMAssending[0] = true;CMAssending[1] = true;
            // NOI equals the number of key entries filled in, 2 here.
            NOI = 2;
            // The two strings end in _INDX and _UNQ_INDX. Entry 1, the _UNQ_ name, is the one
            // paired with the Name key entry, whose flag is false.
            string[] CMIndxFields = new string[2]; CMIndxFields[0] = "FO_Company_Master_INDX"; CMIndxFields[1] = "FO_Company_Master_UNQ_INDX";
            // data_table, Fields and NOI are shared members reassigned before every call. A block
            // that skipped one of them would pass the previous table's value.
            data_table = "FO_Company_Master";
            // Every block passes the same twelve arguments in this order: table name, Fields,
            // names, types, sizes, Prim flags, Requ flags, NOI, index names, keys, key flags, sort
            // directions. The index names come before the keys in the call, although each block
            // builds the keys first, so keep that order when adding a table.
            this.updateFile(data_table, Fields, CMFields, CMFieldsTyp, CMFieldsSiz, CMFieldsPrim, CMFieldsRequ, NOI, CMIndxFields, CMKeys1, CMPrims, CMAssending);

            // FO_Printer
            string[] FPFields = new string[4]; FPFields[0] = "MachineName"; FPFields[1] = "Flag"; FPFields[2] = "SN"; FPFields[3] = "Printer";
            // SN is the only IntegerData column; MachineName, Flag and Printer are TextData.
            string[] FPFieldsTyp = new string[4]; FPFieldsTyp[0] = "TextData"; FPFieldsTyp[1] = "TextData"; FPFieldsTyp[2] = "IntegerData"; FPFieldsTyp[3] = "TextData";
            // MachineName is 80 wide, the widest column in this table, and Flag is a single
            // character. SN takes 8 like most IntegerData columns in this method.
            int[] FPFieldsSiz = new int[4]; FPFieldsSiz[0] = 80; FPFieldsSiz[1] = 1; FPFieldsSiz[2] = 8; FPFieldsSiz[3] = 50;
            // All four columns are flagged in the Prim array.
            bool[] FPFieldsPrim = new bool[4]; FPFieldsPrim[0] = true; FPFieldsPrim[1] = true; FPFieldsPrim[2] = true; FPFieldsPrim[3] = true;
            // Requ is left all false, so this table flags every column in Prim and none in Requ.
            bool[] FPFieldsRequ = new bool[4];
            // Four columns, so Fields is 3.
            Fields = 3;
            // Even with NOI at 0, the key, flag, sort and index-name arrays are allocated with one
            // empty slot rather than left null. Every keyless block below does the same.
            string[] FPKeys1 = new string[1]; 
            bool[] FPPrims = new bool[1];
            bool[] FPAssending = new bool[1];
            NOI = 0;
            // An index name is filled in here even though NOI is 0. FO_Printer is the only keyless
            // block in this method that does so; the other keyless blocks leave the slot null.
            string[] FPIndxFields = new string[1]; FPIndxFields[0] = "FO_PRINTER_INDX";
            data_table = "FO_Printer";
            // data_table now holds FO_Printer and Fields holds 3, replacing the company-master
            // values of FO_Company_Master and 16 set before the previous call.
            this.updateFile(data_table, Fields, FPFields, FPFieldsTyp, FPFieldsSiz, FPFieldsPrim, FPFieldsRequ, NOI, FPIndxFields, FPKeys1, FPPrims, FPAssending);


            // FO_Company_Ledger
            string[] Cfield = new string[13]; Cfield[0] = "PropertyID"; Cfield[1] = "Ref_No"; Cfield[2] = "DT"; Cfield[3] = "PayAmount"; Cfield[4] = "RecAmount"; Cfield[5] = "Flag"; Cfield[6] = "CompID"; Cfield[7] = "SETTID"; Cfield[8] = "Remark"; Cfield[9] = "Time"; Cfield[10] = "UID";
            // This continuation fills indexes 11 and 12 of the same 13-entry array. The type and
            // size arrays are split at the same index, so all three stay aligned.
            Cfield[11] = "Bill_No"; Cfield[12] = "Bill_Date";
            // DT (2) and Time (9) are both DateData, while PayAmount and RecAmount (3, 4) are
            // CurrencyData. CompID and SETTID (6, 7) are IntegerData, so both refer to other rows
            // by number.
            string[] Ctyp = new string[13]; Ctyp[0] = "IntegerData"; Ctyp[1] = "IntegerData"; Ctyp[2] = "DateData"; Ctyp[3] = "CurrencyData"; Ctyp[4] = "CurrencyData"; Ctyp[5] = "TextData"; Ctyp[6] = "IntegerData"; Ctyp[7] = "IntegerData"; Ctyp[8] = "TextData"; Ctyp[9] = "DateData"; Ctyp[10] = "TextData";
            // Bill_No is TextData and Bill_Date DateData, so the bill reference is kept as
            // characters while the ledger's own Ref_No (1) is IntegerData.
            Ctyp[11] = "TextData"; Ctyp[12] = "DateData";
            // Remark (8) at 200 is the widest ledger column. PropertyID takes 6, the same width as
            // PropertyID in FO_Company_Master, and SETTID takes 10.
            int[] cSiz = new int[13]; cSiz[0] = 6; cSiz[1] = 20; cSiz[2] = 8; cSiz[3] = 8; cSiz[4] = 8; cSiz[5] = 1; cSiz[6] = 8; cSiz[7] = 10; cSiz[8] = 200; cSiz[9] = 8; cSiz[10] = 10;
            // The two appended sizes follow their types: 20 for the text Bill_No and 8 for the
            // date Bill_Date.
            cSiz[11] = 20; cSiz[12] = 8;
            // PropertyID, Ref_No and DT (0 to 2) are flagged, but only Ref_No is flagged as
            // required.
            bool[] cPrm = new bool[13]; cPrm[0] = true; cPrm[1] = true; cPrm[2] = true;
            // cReq flags Ref_No alone, and Ref_No is also the only column named in the key entry
            // below.
            bool[] cReq = new bool[13]; cReq[1] = true;
            // Thirteen columns, so Fields is 12.
            Fields = 12;
            // The single key entry is Ref_No alone, without PropertyID.
            string[] k = new string[1]; k[0] = "Ref_No";
            // The key flag pairs with k[0] by position; one key entry means one flag and one sort
            // direction.
            bool[] kPm = new bool[1]; kPm[0] = true;
            bool[] kAsc = new bool[1]; kAsc[0] = true;
            // One key entry, so NOI is 1, and the index-name array below has exactly one slot to
            // match it.
            NOI = 1;
            string[] cIndFlds = new string[1]; cIndFlds[0] = "FO_Company_Ledger_INDX";
            data_table = "FO_Company_Ledger";
            // The ledger arrays use short names (Cfield, Ctyp, cSiz, cPrm, cReq, k, kPm, kAsc,
            // cIndFlds) but take the same argument positions as every other block.
            this.updateFile(data_table, Fields, Cfield, Ctyp, cSiz, cPrm, cReq, NOI, cIndFlds, k, kPm, kAsc);


            // FO_Operation_Log
            string[] FOLG = new string[7] { "IPADD", "DT", "UID", "TRN", "Remark", "Ref_No", "Type" };
            // The collection initializers fix each length at 7 from the listed values. The names,
            // types and sizes must therefore keep the same count and order.
            string[] FOLGTYP = new string[7] { "TextData", "DateData", "TextData", "TextData", "TextData", "TextData", "TextData" };
            // DT takes 8; TRN, Remark and Ref_No allow 50 each, IPADD and Type 20, and UID 10, the
            // same UID width used by most tables here.
            int[] FOLGSIZ = new int[7] { 20, 8, 10, 50, 50, 50, 20 };
            // No column is flagged in either bool array and NOI is 0, so this call gives the log
            // no key and no index.
            bool[] FOLGPM = new bool[7];
            bool[] FOLGREQ = new bool[7];
            // Seven columns, so Fields is 6.
            Fields = 6;
            // FOLGKey1 and the two bool arrays below each hold one default slot and are passed
            // without any value written into them.
            string[] FOLGKey1 = new string[1];
            bool[] FOLGKeyPM = new bool[1];
            bool[] FOLGKeyASC = new bool[1];
            NOI = 0;
            // Unlike FO_Printer, this keyless table gets no index name either; its one slot stays
            // null.
            string[] FOLGIndFlds = new string[1];
            data_table = "FO_Operation_Log";
            // Type (6) is the last column, so Fields 6 points at it; a new log column would go at
            // index 7 with Fields raised to 7 and all three initializers extended.
            this.updateFile(data_table, Fields, FOLG, FOLGTYP, FOLGSIZ, FOLGPM, FOLGREQ, NOI, FOLGIndFlds, FOLGKey1, FOLGKeyPM, FOLGKeyASC);


            // FO_Config
            string[] fConfigFields = new string[92];
            // The 92 names run over five lines, breaking after indexes 16, 37, 55 and 73. The type
            // lines break at the same indexes, but the size lines break after 16, 37, 55 and 79,
            // so match entries by index, not by line.
            fConfigFields[0] = "Bill_No"; fConfigFields[1] = "Transaction_Header"; fConfigFields[2] = "Transaction_Footer"; fConfigFields[3] = "Reg_No"; fConfigFields[4] = "Rec_No"; fConfigFields[5] = "Pay_No"; fConfigFields[6] = "Agent_Codeon"; fConfigFields[7] = "Agent_ID"; fConfigFields[8] = "APP_Date"; fConfigFields[9] = "Res_No"; fConfigFields[10] = "Property_ID"; fConfigFields[11] = "Bill_Format"; fConfigFields[12] = "Bill_Header"; fConfigFields[13] = "Bill_Footer"; fConfigFields[14] = "Nationality"; fConfigFields[15] = "Country"; fConfigFields[16] = "State";
            // Checkin_Type and Default_Title (17, 18) are text, Dep_Time (19) is DateData of size
            // 8, so a departure time is held in a date column, and Default_MealPlan (20) is text
            // of width 8.
            fConfigFields[17] = "Checkin_Type"; fConfigFields[18] = "Default_Title"; fConfigFields[19] = "Dep_Time"; fConfigFields[20] = "Default_MealPlan"; fConfigFields[21] = "Receipt_Footer"; fConfigFields[22] = "Apply_Lodging"; fConfigFields[23] = "Address_Mandatory"; fConfigFields[24] = "City_Mandatory"; fConfigFields[25] = "State_Mandatory"; fConfigFields[26] = "Country_Mandatory"; fConfigFields[27] = "Nationality_Mandatory"; fConfigFields[28] = "Sex_Mandatory"; fConfigFields[29] = "Phone_Mandatory"; fConfigFields[30] = "Email_Mandatory"; fConfigFields[31] = "VisitP_Mandatory"; fConfigFields[32] = "ID_Mandatory"; fConfigFields[33] = "DOB_Mandatory"; fConfigFields[34] = "DOM_Mandatory"; fConfigFields[35] = "POS_Link"; fConfigFields[36] = "CheckinPrint_Format"; fConfigFields[37] = "CheckinPrint_Header";
            // Entries 39 to 46 hold a back colour and a fore colour for each of VACANT, OCC, EXP
            // and BLOCK. Entries 47 to 53 carry the receipt, transaction and CForm settings, and
            // House_Keeping and Ref_By end this line at 54 and 55.
            fConfigFields[38] = "CheckinPrint_Footer"; fConfigFields[39] = "VACANT_BACKCOLOR"; fConfigFields[40] = "VACANT_FORECOLOR"; fConfigFields[41] = "OCC_BACKCOLOR"; fConfigFields[42] = "OCC_FORECOLOR"; fConfigFields[43] = "EXP_BACKCOLOR"; fConfigFields[44] = "EXP_FORECOLOR"; fConfigFields[45] = "BLOCK_BACKCOLOR"; fConfigFields[46] = "BLOCK_FORECOLOR"; fConfigFields[47] = "Receipt_Format"; fConfigFields[48] = "Transaction_Format"; fConfigFields[49] = "Receipt_Header"; fConfigFields[50] = "CForm_RefNo"; fConfigFields[51] = "CForm_Header"; fConfigFields[52] = "CForm_Footer"; fConfigFields[53] = "CForm_Format"; fConfigFields[54] = "House_Keeping"; fConfigFields[55] = "Ref_By";
            // Entries 56 to 73 are mostly switches. Otp_Mobile and Otp_Operation (61, 62) and
            // FO_Mobile (63) are text, while Arr_Time (65) and D_Time (70) are DateData.
            fConfigFields[56] = "Tally_Link"; fConfigFields[57] = "Tax_Template"; fConfigFields[58] = "Lodging_Departure"; fConfigFields[59] = "Settlement_Mandatory"; fConfigFields[60] = "Otp_Auth"; fConfigFields[61] = "Otp_Mobile"; fConfigFields[62] = "Otp_Operation"; fConfigFields[63] = "FO_Mobile"; fConfigFields[64] = "Lock_ArrDep"; fConfigFields[65] = "Arr_Time"; fConfigFields[66] = "Early_Arrival"; fConfigFields[67] = "Bill_Split"; fConfigFields[68] = "Def_Folio"; fConfigFields[69] = "Auto_Date"; fConfigFields[70] = "D_Time"; fConfigFields[71] = "Cloud_Backup"; fConfigFields[72] = "Food_Billing"; fConfigFields[73] = "Laundry_Billing";
            // KOT_NO through LBill_No (74 to 79) are TextData of width 10 or 20, except GInv_Flag
            // (77), which is BooleanData. FRec_No (86) and Food_Posting (87) are text as well.
            fConfigFields[74] = "KOT_NO"; fConfigFields[75] = "LRef_No"; fConfigFields[76] = "GInv_No"; fConfigFields[77] = "GInv_Flag"; fConfigFields[78] = "FBill_No"; fConfigFields[79] = "LBill_No"; fConfigFields[80] = "FKit_Format"; fConfigFields[81] = "FBill_Format"; fConfigFields[82] = "FKit_Printer"; fConfigFields[83] = "FBill_Printer"; fConfigFields[84] = "FKit_LF"; fConfigFields[85] = "FBill_LF"; fConfigFields[86] = "FRec_No"; fConfigFields[87] = "Food_Posting"; fConfigFields[88] = "Header"; fConfigFields[89] = "Footer"; fConfigFields[90] = "LBill_Format";fConfigFields[91] = "LBill_Posting";
            // Allocated at 92 to match fConfigFields. A slot left unassigned would stay null, so
            // each of the 92 indexes is assigned on the lines below.
            string[] fConfigTyp = new string[92];
            // Every MemoData column here has size 0 in fConfigSiz. Format_No columns such as
            // Bill_Format (11) are IntegerData.
            fConfigTyp[0] = "TextData"; fConfigTyp[1] = "MemoData"; fConfigTyp[2] = "MemoData"; fConfigTyp[3] = "TextData"; fConfigTyp[4] = "TextData"; fConfigTyp[5] = "TextData"; fConfigTyp[6] = "TextData"; fConfigTyp[7] = "TextData"; fConfigTyp[8] = "DateData"; fConfigTyp[9] = "TextData"; fConfigTyp[10] = "IntegerData"; fConfigTyp[11] = "IntegerData"; fConfigTyp[12] = "MemoData"; fConfigTyp[13] = "MemoData"; fConfigTyp[14] = "IntegerData"; fConfigTyp[15] = "IntegerData"; fConfigTyp[16] = "IntegerData";
            // The switches from Apply_Lodging (22) to POS_Link (35) are BooleanData, each with
            // size 1.
            fConfigTyp[17] = "TextData"; fConfigTyp[18] = "TextData"; fConfigTyp[19] = "DateData"; fConfigTyp[20] = "TextData"; fConfigTyp[21] = "MemoData"; fConfigTyp[22] = "BooleanData"; fConfigTyp[23] = "BooleanData"; fConfigTyp[24] = "BooleanData"; fConfigTyp[25] = "BooleanData"; fConfigTyp[26] = "BooleanData"; fConfigTyp[27] = "BooleanData"; fConfigTyp[28] = "BooleanData"; fConfigTyp[29] = "BooleanData"; fConfigTyp[30] = "BooleanData"; fConfigTyp[31] = "BooleanData"; fConfigTyp[32] = "BooleanData"; fConfigTyp[33] = "BooleanData"; fConfigTyp[34] = "BooleanData"; fConfigTyp[35] = "BooleanData"; fConfigTyp[36] = "IntegerData"; fConfigTyp[37] = "MemoData";
            // The eight colour columns (39 to 46) are LongData with size 8.
            fConfigTyp[38] = "MemoData"; fConfigTyp[39] = "LongData"; fConfigTyp[40] = "LongData"; fConfigTyp[41] = "LongData"; fConfigTyp[42] = "LongData"; fConfigTyp[43] = "LongData"; fConfigTyp[44] = "LongData"; fConfigTyp[45] = "LongData"; fConfigTyp[46] = "LongData"; fConfigTyp[47] = "IntegerData"; fConfigTyp[48] = "IntegerData"; fConfigTyp[49] = "MemoData"; fConfigTyp[50] = "TextData"; fConfigTyp[51] = "MemoData"; fConfigTyp[52] = "MemoData"; fConfigTyp[53] = "IntegerData"; fConfigTyp[54] = "BooleanData"; fConfigTyp[55] = "TextData";
            // Tax_Template (57) and Def_Folio (68) are IntegerData; Tally_Link (56),
            // Lodging_Departure (58) and Settlement_Mandatory (59) are BooleanData.
            fConfigTyp[56] = "BooleanData"; fConfigTyp[57] = "IntegerData"; fConfigTyp[58] = "BooleanData"; fConfigTyp[59] = "BooleanData"; fConfigTyp[60] = "BooleanData"; fConfigTyp[61] = "TextData"; fConfigTyp[62] = "TextData"; fConfigTyp[63] = "TextData"; fConfigTyp[64] = "BooleanData"; fConfigTyp[65] = "DateData"; fConfigTyp[66] = "BooleanData"; fConfigTyp[67] = "BooleanData"; fConfigTyp[68] = "IntegerData"; fConfigTyp[69] = "BooleanData"; fConfigTyp[70] = "DateData"; fConfigTyp[71] = "BooleanData"; fConfigTyp[72] = "BooleanData"; fConfigTyp[73] = "BooleanData";
            // Header and Footer (88, 89) are MemoData. LBill_Format (90) is IntegerData like
            // FKit_Format and FBill_Format at 80 and 81, and LBill_Posting (91) is BooleanData.
            fConfigTyp[74] = "TextData"; fConfigTyp[75] = "TextData"; fConfigTyp[76] = "TextData"; fConfigTyp[77] = "BooleanData"; fConfigTyp[78] = "TextData"; fConfigTyp[79] = "TextData"; fConfigTyp[80] = "IntegerData"; fConfigTyp[81] = "IntegerData"; fConfigTyp[82] = "TextData"; fConfigTyp[83] = "TextData"; fConfigTyp[84] = "TextData"; fConfigTyp[85] = "TextData"; fConfigTyp[86] = "TextData"; fConfigTyp[87] = "TextData"; fConfigTyp[88] = "MemoData"; fConfigTyp[89] = "MemoData"; fConfigTyp[90] = "IntegerData"; fConfigTyp[91] ="BooleanData";
            // An int array starts at 0, so an index not assigned below would pass size 0, the same
            // value given explicitly to the MemoData columns.
            int[] fConfigSiz = new int[92];
            // Property_ID (10) is IntegerData of size 8 here, while FO_Company_Master gives its
            // PropertyID size 6. The Reg_No, Rec_No and Pay_No text columns (3 to 5) take 20 each.
            fConfigSiz[0] = 20; fConfigSiz[1] = 0; fConfigSiz[2] = 0; fConfigSiz[3] = 20; fConfigSiz[4] = 20; fConfigSiz[5] = 20; fConfigSiz[6] = 10; fConfigSiz[7] = 10; fConfigSiz[8] = 8; fConfigSiz[9] = 20; fConfigSiz[10] = 8; fConfigSiz[11] = 8; fConfigSiz[12] = 0; fConfigSiz[13] = 0; fConfigSiz[14] = 8; fConfigSiz[15] = 8; fConfigSiz[16] = 8;
            // Default_Title (18) allows 40 characters, and CheckinPrint_Format (36) is IntegerData
            // of size 8.
            fConfigSiz[17] = 8; fConfigSiz[18] = 40; fConfigSiz[19] = 8; fConfigSiz[20] = 8; fConfigSiz[21] = 0; fConfigSiz[22] = 1; fConfigSiz[23] = 1; fConfigSiz[24] = 1; fConfigSiz[25] = 1; fConfigSiz[26] = 1; fConfigSiz[27] = 1; fConfigSiz[28] = 1; fConfigSiz[29] = 1; fConfigSiz[30] = 1; fConfigSiz[31] = 1; fConfigSiz[32] = 1; fConfigSiz[33] = 1; fConfigSiz[34] = 1; fConfigSiz[35] = 1; fConfigSiz[36] = 8; fConfigSiz[37] = 0;
            // The eight colour entries (39 to 46) and the receipt and transaction formats (47, 48)
            // take 8 each; CForm_RefNo (50) allows 10 and Ref_By (55) 20.
            fConfigSiz[38] = 0; fConfigSiz[39] = 8; fConfigSiz[40] = 8; fConfigSiz[41] = 8; fConfigSiz[42] = 8; fConfigSiz[43] = 8; fConfigSiz[44] = 8; fConfigSiz[45] = 8; fConfigSiz[46] = 8; fConfigSiz[47] = 8; fConfigSiz[48] = 8; fConfigSiz[49] = 0; fConfigSiz[50] = 10; fConfigSiz[51] = 0; fConfigSiz[52] = 0; fConfigSiz[53] = 0; fConfigSiz[54] = 1; fConfigSiz[55] = 20;
            // Otp_Auth (60) takes 1, Otp_Mobile (61) 64, and Otp_Operation and FO_Mobile (62, 63)
            // 60 each. GInv_No (76) and the two bill numbers at 78 and 79 take 20.
            fConfigSiz[56] = 1; fConfigSiz[57] = 8; fConfigSiz[58] = 1; fConfigSiz[59] = 1; fConfigSiz[60] = 1; fConfigSiz[61] = 64; fConfigSiz[62] = 60; fConfigSiz[63] = 60; fConfigSiz[64] = 1; fConfigSiz[65] = 8; fConfigSiz[66] = 8; fConfigSiz[67] = 8; fConfigSiz[68] = 8; fConfigSiz[69] = 1; fConfigSiz[70] = 8; fConfigSiz[71] = 8; fConfigSiz[72] = 8; fConfigSiz[73] = 8; fConfigSiz[74] = 10; fConfigSiz[75] = 10; fConfigSiz[76] = 20; fConfigSiz[77] = 1; fConfigSiz[78] = 20; fConfigSiz[79] = 20;
            // FKit_LF and FBill_LF (84, 85) are text of width 3, and the two printer names (82,
            // 83) allow 50, as Printer does in FO_Printer.
            fConfigSiz[80] = 8; fConfigSiz[81] = 8; fConfigSiz[82] = 50; fConfigSiz[83] = 50; fConfigSiz[84] = 3; fConfigSiz[85] = 3; fConfigSiz[86] = 20; fConfigSiz[87] = 1; fConfigSiz[88] = 0; fConfigSiz[89] = 0; fConfigSiz[90] = 8; fConfigSiz[91] = 8;
            // No column is flagged and NOI is 0, so FO_Config gets neither key nor index from this
            // call.
            bool[] fConfigPrim = new bool[92];
            bool[] fConfigRequ = new bool[92];
            // Ninety-two columns, so Fields is 91.
            Fields = 91;
            // No key entry is written, so these one-slot arrays keep their null and false defaults
            // when passed.
            string[] fConfigKeys1 = new string[1];
            bool[] fConfigPrims = new bool[1];
            bool[] fConfigAssending = new bool[1];
            NOI = 0;
            string[] fConfigIndxFields = new string[1];
            data_table = "FO_Config";
            // FO_Config is by far the widest layout in this method. Appending one setting means a
            // name, a type and a size at index 92, all five column arrays allocated at 93, and
            // Fields set to 92.
            this.updateFile(data_table, Fields, fConfigFields, fConfigTyp, fConfigSiz, fConfigPrim, fConfigRequ, NOI, fConfigIndxFields, fConfigKeys1, fConfigPrims, fConfigAssending);

            // FO_ROOM_TYPE_MST
            string[] FO_ROOM_TYPE_Field = new string[6]; FO_ROOM_TYPE_Field[0] = "ID"; FO_ROOM_TYPE_Field[1] = "Room_Type"; FO_ROOM_TYPE_Field[2] = "TotalRooms"; FO_ROOM_TYPE_Field[3] = "Remark";
            // Status and UPD_DATE also appear in FO_ROOM_MST, FO_TRANSACTION_HEAD_MST and
            // FO_ITEM_MST, each time as one-character text or BooleanData followed by a DateData.
            FO_ROOM_TYPE_Field[4] = "Status"; FO_ROOM_TYPE_Field[5] = "UPD_DATE"; 
            // ID is LongData in this table, unlike the IntegerData IDs in the other masters.
            string[] FO_ROOM_TYPE_FieldTyp = new string[6]; FO_ROOM_TYPE_FieldTyp[0] = "LongData"; FO_ROOM_TYPE_FieldTyp[1] = "TextData"; FO_ROOM_TYPE_FieldTyp[2] = "IntegerData"; FO_ROOM_TYPE_FieldTyp[3] = "TextData"; FO_ROOM_TYPE_FieldTyp[4] = "TextData"; FO_ROOM_TYPE_FieldTyp[5] = "DateData";
            // Room_Type allows 30 characters and Status 1; ID and TotalRooms take 8, and UPD_DATE
            // takes 8 like most DateData columns here.
            int[] FO_ROOM_TYPE_FieldSiz = new int[6]; FO_ROOM_TYPE_FieldSiz[0] = 8; FO_ROOM_TYPE_FieldSiz[1] = 30; FO_ROOM_TYPE_FieldSiz[2] = 8; FO_ROOM_TYPE_FieldSiz[3] = 50; FO_ROOM_TYPE_FieldSiz[4] = 1; FO_ROOM_TYPE_FieldSiz[5] = 8;
            // ID and Room_Type are flagged, but only ID is required.
            bool[] FO_ROOM_TYPE_FieldPrim = new bool[6]; FO_ROOM_TYPE_FieldPrim[0] = true; FO_ROOM_TYPE_FieldPrim[1] = true;
            bool[] FO_ROOM_TYPE_FieldRequ = new bool[6]; FO_ROOM_TYPE_FieldRequ[0] = true;
            // Six columns, indexes 0 to 5, so Fields is 5.
            Fields = 5;
            // Two key entries: ID with its flag true and Room_Type with its flag false. Index name
            // 0 goes with ID and index name 1 with Room_Type.
            string[] FO_ROOM_TYPE_Keys1 = new string[2]; FO_ROOM_TYPE_Keys1[0] = "ID"; FO_ROOM_TYPE_Keys1[1] = "Room_Type";
            bool[] FO_ROOM_TYPE_Prims = new bool[2]; FO_ROOM_TYPE_Prims[0] = true; FO_ROOM_TYPE_Prims[1] = false;
            // Both key entries sort ascending, as in the other two-entry masters.
            bool[] FO_ROOM_TYPE_Assending = new bool[2]; FO_ROOM_TYPE_Assending[0] = true; FO_ROOM_TYPE_Assending[1] = true;
            // NOI is 2 because two key entries and two index names are filled in; lowering it
            // without shrinking the arrays would leave entries that the count no longer covers.
            NOI = 2;
            string[] FO_ROOM_TYPE_IndxFields = new string[2]; FO_ROOM_TYPE_IndxFields[0] = "FO_ROOM_TYPE_INDX"; FO_ROOM_TYPE_IndxFields[1] = "FO_ROOM_TYPE_UNQ_INDX";
            data_table = "FO_ROOM_TYPE_MST";
            this.updateFile(data_table, Fields, FO_ROOM_TYPE_Field, FO_ROOM_TYPE_FieldTyp, FO_ROOM_TYPE_FieldSiz, FO_ROOM_TYPE_FieldPrim, FO_ROOM_TYPE_FieldRequ, NOI, FO_ROOM_TYPE_IndxFields, FO_ROOM_TYPE_Keys1, FO_ROOM_TYPE_Prims, FO_ROOM_TYPE_Assending);

            // FO_ROOM_MST
            string[] room_sField = new string[8]; room_sField[0] = "RoomNo"; room_sField[1] = "Room_Type"; room_sField[2] = "Floor"; room_sField[3] = "Remark"; room_sField[4] = "Status"; room_sField[5] = "UPD_DATE"; room_sField[6] = "ROOM_STATUS"; room_sField[7] = "Property_ID";
            // Room_Type and Floor (1, 2) are IntegerData, while RoomNo (0) is text, so room
            // numbers are stored as characters. Property_ID (7) is IntegerData.
            string[] room_sTyp = new string[8]; room_sTyp[0] = "TextData"; room_sTyp[1] = "IntegerData"; room_sTyp[2] = "IntegerData"; room_sTyp[3] = "TextData"; room_sTyp[4] = "TextData"; room_sTyp[5] = "DateData"; room_sTyp[6] = "TextData"; room_sTyp[7] = "IntegerData";
            // Status and ROOM_STATUS (4, 6) are both one-character text; RoomNo allows 20, Remark
            // 50 and Property_ID 6.
            int[] room_sSiz = new int[8]; room_sSiz[0] = 20; room_sSiz[1] = 30; room_sSiz[2] = 8; room_sSiz[3] = 50; room_sSiz[4] = 1; room_sSiz[5] = 8; room_sSiz[6] = 1; room_sSiz[7] = 6;
            // RoomNo, Room_Type and Property_ID (0, 1 and 7) are flagged, and no column is marked
            // required.
            bool[] room_sPrim = new bool[8]; room_sPrim[0] = true; room_sPrim[1] = true; room_sPrim[7] = true;
            // No column is required here, unlike FO_Company_Master and FO_ROOM_TYPE_MST, which
            // mark their ID in Requ.
            bool[] room_sRequ = new bool[8];
            // Eight columns, indexes 0 to 7, so Fields is 7.
            Fields = 7;
            // The key is RoomNo alone; Property_ID is flagged but not part of this key.
            string[] room_sKeys1 = new string[1]; room_sKeys1[0] = "RoomNo";
            // The single key flag is true and pairs with RoomNo by position.
            bool[] room_sPrims = new bool[1]; room_sPrims[0] = true;
            bool[] room_sAssending = new bool[1]; room_sAssending[0] = true;
            NOI = 1;
            // The index name is the table name with _INDX appended, the pattern most keyed blocks
            // here follow.
            string[] room_sIndxFields = new string[1]; room_sIndxFields[0] = "FO_ROOM_MST_INDX";
            data_table = "FO_ROOM_MST";
            this.updateFile(data_table, Fields, room_sField, room_sTyp, room_sSiz, room_sPrim, room_sRequ, NOI, room_sIndxFields, room_sKeys1, room_sPrims, room_sAssending);

            //FO_TRANSACTION_HEAD MASTER
            string[] TXHFields = new string[12]; TXHFields[0] = "Code"; TXHFields[1] = "Name"; TXHFields[2] = "Remark"; TXHFields[3] = "Tax_Stru"; TXHFields[4] = "Current_No"; TXHFields[5] = "HSN"; TXHFields[6] = "ORD"; TXHFields[7] = "Status"; TXHFields[8] = "UPD_DATE"; TXHFields[9] = "Head"; TXHFields[10] = "Series_On"; TXHFields[11] = "Billing";
            // Current_No (4) is TextData with size 20, so it is held as text, not as a number.
            // Billing (11) is BooleanData.
            string[] TXHtyp = new string[12]; TXHtyp[0] = "IntegerData"; TXHtyp[1] = "TextData"; TXHtyp[2] = "TextData"; TXHtyp[3] = "TextData"; TXHtyp[4] = "TextData"; TXHtyp[5] = "TextData"; TXHtyp[6] = "IntegerData"; TXHtyp[7] = "TextData"; TXHtyp[8] = "DateData"; TXHtyp[9] = "TextData"; TXHtyp[10] = "TextData"; TXHtyp[11] = "BooleanData";
            // Code takes 12, Name 30 and Remark 50; Tax_Stru takes 8, HSN 10 and Head 20, while
            // Status, Series_On and Billing are one wide each.
            int[] TXHSiz = new int[12]; TXHSiz[0] = 12; TXHSiz[1] = 30; TXHSiz[2] = 50; TXHSiz[3] = 8; TXHSiz[4] = 20; TXHSiz[5] = 10; TXHSiz[6] = 8; TXHSiz[7] = 1; TXHSiz[8] = 8; TXHSiz[9] = 20; TXHSiz[10] = 1; TXHSiz[11] = 1;
            // Code and Name are flagged, with only Code required. The two key entries follow the
            // same ID-then-name pattern as the company and room-type masters.
            bool[] TXHPrim = new bool[12]; TXHPrim[0] = true; TXHPrim[1] = true;
            bool[] TXHRequ = new bool[12]; TXHRequ[0] = true;
            // Twelve columns, indexes 0 to 11, so Fields is 11.
            Fields = 11;
            string[] TXHKeys1 = new string[2]; TXHKeys1[0] = "Code"; TXHKeys1[1] = "Name";
            bool[] TXHPrims = new bool[2]; TXHPrims[0] = true; TXHPrims[1] = false;
            bool[] TXHAssending = new bool[2]; TXHAssending[0] = true; TXHAssending[1] = true;
            NOI = 2;
            // Index names are plain strings passed as written; this UNQ name places UNQ after
            // TRANSACTION rather than just before INDX as the other masters do.
            string[] TXHIndxFields = new string[2]; TXHIndxFields[0] = "FO_TRANSACTION_HEAD_MST_INDX"; TXHIndxFields[1] = "FO_TRANSACTION_UNQ_HEAD_MST_INDX";
            data_table = "FO_TRANSACTION_HEAD_MST";
            this.updateFile(data_table, Fields, TXHFields, TXHtyp, TXHSiz, TXHPrim, TXHRequ, NOI, TXHIndxFields, TXHKeys1, TXHPrims, TXHAssending);

            //FO_ITEM_MST
            string[] FITFields = new string[11]; FITFields[0] = "ID"; FITFields[1] = "Name"; FITFields[2] = "Head"; FITFields[3] = "Rate"; FITFields[4] = "TaxID"; FITFields[5] = "ISOPEN"; FITFields[6] = "Status"; FITFields[7] = "UPD_DATE"; FITFields[8] = "Remark"; FITFields[9] = "CATID"; FITFields[10] = "Short_Code";
            // Rate is DoubleData. ISOPEN and Status are BooleanData, whereas most tables here keep
            // Status as one-character text.
            string[] FITtyp = new string[11]; FITtyp[0] = "IntegerData"; FITtyp[1] = "TextData"; FITtyp[2] = "IntegerData"; FITtyp[3] = "DoubleData"; FITtyp[4] = "IntegerData"; FITtyp[5] = "BooleanData"; FITtyp[6] = "BooleanData"; FITtyp[7] = "DateData"; FITtyp[8] = "TextData"; FITtyp[9] = "IntegerData";FITtyp[10] = "TextData";
            // Name allows 60 characters, Remark 50 and Short_Code 10; Rate, TaxID and CATID take
            // 8, and ISOPEN and Status take 1.
            int[] FITSiz = new int[11]; FITSiz[0] = 12; FITSiz[1] = 60; FITSiz[2] = 12; FITSiz[3] = 8; FITSiz[4] = 8; FITSiz[5] = 1; FITSiz[6] = 1; FITSiz[7] = 8; FITSiz[8] = 50; FITSiz[9] = 8;FITSiz[10] = 10;
            // ID, Name and Head are flagged, but the key is ID alone.
            bool[] FITPrim = new bool[11]; FITPrim[0] = true; FITPrim[1] = true; FITPrim[2] = true;
            // Requ flags ID only, so Name and Head are flagged in Prim but not in Requ.
            bool[] FITRequ = new bool[11]; FITRequ[0] = true;
            // Eleven columns, indexes 0 to 10, so Fields is 10.
            Fields = 10;
            string[] FITKeys1 = new string[1]; FITKeys1[0] = "ID";
            bool[] FITPrims = new bool[1]; FITPrims[0] = true;
            bool[] FITAssending = new bool[1]; FITAssending[0] = true;
            // One key entry, ID, so NOI is 1 and one index name follows.
            NOI = 1;
            string[] FITIndxFields = new string[1]; FITIndxFields[0] = "FO_ITEM_MST_INDX";
            data_table = "FO_ITEM_MST";
            this.updateFile(data_table, Fields, FITFields, FITtyp, FITSiz, FITPrim, FITRequ, NOI, FITIndxFields, FITKeys1, FITPrims, FITAssending);

            // FO_Agent_MST
            string[] FAMFields = new string[12]; FAMFields[0] = "Code"; FAMFields[1] = "Name"; FAMFields[2] = "Address"; FAMFields[3] = "City"; FAMFields[4] = "GSTIN"; FAMFields[5] = "CONT_PERSON"; FAMFields[6] = "Phone"; FAMFields[7] = "Email"; FAMFields[8] = "State"; FAMFields[9] = "Pin"; FAMFields[10] = "Status"; FAMFields[11] = "COMM";
            // City and State are IntegerData, as in FO_Company_Master. COMM is DoubleData.
            string[] FAMtyp = new string[12]; FAMtyp[0] = "IntegerData"; FAMtyp[1] = "TextData"; FAMtyp[2] = "TextData"; FAMtyp[3] = "IntegerData"; FAMtyp[4] = "TextData"; FAMtyp[5] = "TextData"; FAMtyp[6] = "TextData"; FAMtyp[7] = "TextData"; FAMtyp[8] = "IntegerData"; FAMtyp[9] = "TextData"; FAMtyp[10] = "TextData"; FAMtyp[11] = "DoubleData";
            // Address has width 300, the widest text column in this table.
            int[] FAMSiz = new int[12]; FAMSiz[0] = 12; FAMSiz[1] = 50; FAMSiz[2] = 300; FAMSiz[3] = 8; FAMSiz[4] = 20; FAMSiz[5] = 50; FAMSiz[6] = 20; FAMSiz[7] = 50; FAMSiz[8] = 1; FAMSiz[9] = 6; FAMSiz[10] = 1; FAMSiz[11] = 8; 
            // Code and Name are flagged in Prim and only Code in Requ, the same split as
            // FO_TRANSACTION_HEAD_MST.
            bool[] FAMPrim = new bool[12]; FAMPrim[0] = true; FAMPrim[1] = true;
            bool[] FAMRequ = new bool[12]; FAMRequ[0] = true;
            // Twelve columns, indexes 0 to 11, so Fields is 11.
            Fields = 11;
            string[] FAMKeys1 = new string[2]; FAMKeys1[0] = "Code"; FAMKeys1[1] = "Name";
            // Code's key entry carries true and Name's false, matching the masters above.
            bool[] FAMPrims = new bool[2]; FAMPrims[0] = true; FAMPrims[1] = false;
            bool[] FAMAssending = new bool[2]; FAMAssending[0] = true; FAMAssending[1] = true;
            NOI = 2;
            // Index name 0 pairs with Code and index name 1, the _UNQ_ one, with Name.
            string[] FAMIndxFields = new string[2]; FAMIndxFields[0] = "FO_Agent_MST_INDX"; FAMIndxFields[1] = "FO_Agent_MST_UNQ_INDX";
            data_table = "FO_Agent_MST";
            this.updateFile(data_table, Fields, FAMFields, FAMtyp, FAMSiz, FAMPrim, FAMRequ, NOI, FAMIndxFields, FAMKeys1, FAMPrims, FAMAssending);

            // FO_RECTRN
            string[] FRNFields = new string[16]; FRNFields[0] = "REF_NO"; FRNFields[1] = "TRN_TYPE"; FRNFields[2] = "AMOUNT"; FRNFields[3] = "PAY_MODE"; FRNFields[4] = "GR_NO"; FRNFields[5] = "BILL_No"; 
            // Remark through Res_No (6 to 11) continue the same 16-entry array. Property_ID at 10
            // is IntegerData, while every other column here is text, double or date.
            FRNFields[6] = "Remark"; FRNFields[7] = "UID"; FRNFields[8] = "Status"; FRNFields[9] = "DT"; FRNFields[10] = "Property_ID"; FRNFields[11] = "Res_No";
            // CompID, GuestID, Time and Room_No fill 12 to 15, the last four of the 16 slots.
            FRNFields[12] = "CompID"; FRNFields[13] = "GuestID"; FRNFields[14] = "Time"; FRNFields[15] = "Room_No";
            // The names break after indexes 5, 11 and 15, the types after 5, 12 and 15, and the
            // sizes after 5, 13 and 15. Align entries by index, not by line.
            string[] FRNtyp = new string[16]; FRNtyp[0] = "TextData"; FRNtyp[1] = "TextData"; FRNtyp[2] = "DoubleData"; FRNtyp[3] = "TextData"; FRNtyp[4] = "TextData"; FRNtyp[5] = "TextData"; 
            // The two DateData columns are DT (9) and Time (14); CompID and GuestID (12, 13) are
            // text.
            FRNtyp[6] = "TextData"; FRNtyp[7] = "TextData"; FRNtyp[8] = "TextData"; FRNtyp[9] = "DateData"; FRNtyp[10] = "IntegerData"; FRNtyp[11] = "TextData"; FRNtyp[12] = "TextData";
            FRNtyp[13] = "TextData"; FRNtyp[14] = "DateData"; FRNtyp[15] = "TextData";
            // TRN_TYPE (1) is three characters wide, AMOUNT (2) is DoubleData of size 8, and
            // PAY_MODE (3) allows 10.
            int[] FRNSiz = new int[16]; FRNSiz[0] = 20; FRNSiz[1] = 3; FRNSiz[2] = 8; FRNSiz[3] = 10; FRNSiz[4] = 20; FRNSiz[5] = 20; 
            // Property_ID takes 6 here; the history table below gives the same column 8. CompID
            // and GuestID take 12 each.
            FRNSiz[6] = 50; FRNSiz[7] = 10; FRNSiz[8] = 1; FRNSiz[9] = 8; FRNSiz[10] = 6; FRNSiz[11] = 20; FRNSiz[12] = 12; FRNSiz[13] = 12;
            FRNSiz[14] = 8; FRNSiz[15] = 20;
            // REF_NO, TRN_TYPE and Property_ID (0, 1 and 10) are flagged.
            bool[] FRNPrim = new bool[16]; FRNPrim[0] = true; FRNPrim[1] = true; FRNPrim[10] = true;
            // No column is marked required in this table.
            bool[] FRNRequ = new bool[16];
            // Sixteen columns, indexes 0 to 15, so Fields is 15.
            Fields = 15;
            // Several columns form one key entry as a single comma-separated string. That entry
            // takes one flag and one sort direction.
            string[] FRNKeys1 = new string[1]; FRNKeys1[0] = "REF_NO,Property_ID";
            bool[] FRNPrims = new bool[1]; FRNPrims[0] = true;
            bool[] FRNAssending = new bool[1]; FRNAssending[0] = true;
            NOI = 1;
            // One index name for the one key entry; NOI 1 matches it.
            string[] FRNIndxFields = new string[1]; FRNIndxFields[0] = "FO_REC_TRN_INDX";
            // data_table is FO_REC_TRN. The history block below writes FO_REC_TRN_HIS through the
            // same variable names after reallocating them.
            data_table = "FO_REC_TRN";
            this.updateFile(data_table, Fields, FRNFields, FRNtyp, FRNSiz, FRNPrim, FRNRequ, NOI, FRNIndxFields, FRNKeys1, FRNPrims, FRNAssending);

            // FO_RECTRN_HISROTY
            FRNFields = new string[17]; FRNFields[0] = "REF_NO"; FRNFields[1] = "TRN_TYPE"; FRNFields[2] = "AMOUNT"; FRNFields[3] = "PAY_MODE"; FRNFields[4] = "GR_NO"; FRNFields[5] = "BILL_No";
            // The history layout repeats FO_REC_TRN with Edit_No inserted at index 11. This shifts
            // Res_No through Room_No up by one, so positions from the live table do not carry
            // over. All arrays are freshly allocated at 17, so no entry from the 16-column version
            // remains.
            FRNFields[6] = "Remark"; FRNFields[7] = "UID"; FRNFields[8] = "Status"; FRNFields[9] = "DT"; FRNFields[10] = "Property_ID"; FRNFields[11] = "Edit_No"; FRNFields[12] = "Res_No";
            // CompID through Room_No now sit at 13 to 16, one place later than in FO_REC_TRN.
            FRNFields[13] = "CompID"; FRNFields[14] = "GuestID"; FRNFields[15] = "Time"; FRNFields[16] = "Room_No";
            FRNtyp = new string[17]; FRNtyp[0] = "TextData"; FRNtyp[1] = "TextData"; FRNtyp[2] = "DoubleData"; FRNtyp[3] = "TextData"; FRNtyp[4] = "TextData"; FRNtyp[5] = "TextData";
            // Edit_No at 11 is IntegerData, so the history rows hold it as a number; Res_No moves
            // to 12 and stays text.
            FRNtyp[6] = "TextData"; FRNtyp[7] = "TextData"; FRNtyp[8] = "TextData"; FRNtyp[9] = "DateData"; FRNtyp[10] = "IntegerData"; FRNtyp[11] = "IntegerData"; FRNtyp[12] = "TextData";
            // Time is DateData at 15, one slot later than in the live layout, and Room_No at 16
            // stays text.
            FRNtyp[13] = "TextData"; FRNtyp[14] = "TextData"; FRNtyp[15] = "DateData"; FRNtyp[16] = "TextData";
            FRNSiz = new int[17]; FRNSiz[0] = 20; FRNSiz[1] = 3; FRNSiz[2] = 8; FRNSiz[3] = 10; FRNSiz[4] = 20; FRNSiz[5] = 20;
            // Property_ID (10) and Edit_No (11) both take 8 here; Res_No at 12 keeps 20.
            FRNSiz[6] = 50; FRNSiz[7] = 10; FRNSiz[8] = 1; FRNSiz[9] = 8; FRNSiz[10] = 8; FRNSiz[11] = 8; FRNSiz[12] = 20; FRNSiz[13] = 12; 
            // CompID and GuestID keep 12, Time 8 and Room_No 20 at their shifted positions.
            FRNSiz[14] = 12; FRNSiz[15] = 8; FRNSiz[16] = 20;
            // Edit_No (11) is flagged along with the three columns flagged in the live table.
            FRNPrim = new bool[17]; FRNPrim[0] = true; FRNPrim[1] = true; FRNPrim[10] = true; FRNPrim[11] = true;
            // No column is required in the history table either.
            FRNRequ = new bool[17];
            // Seventeen columns, indexes 0 to 16, so Fields is 16.
            Fields = 16;
            // Edit_No is added to the key string, so rows that differ only in Edit_No are distinct
            // under this key.
            FRNKeys1 = new string[1]; FRNKeys1[0] = "REF_NO,Property_ID,Edit_No";
            FRNPrims = new bool[1]; FRNPrims[0] = true;
            FRNAssending = new bool[1]; FRNAssending[0] = true;
            NOI = 1;
            // The index name adds _HIS, and the table name passed below does the same.
            FRNIndxFields = new string[1]; FRNIndxFields[0] = "FO_REC_TRN_HIS_INDX";
            data_table = "FO_REC_TRN_HIS";
            // Every FRN array was reallocated above, so this call passes only history-layout
            // values.
            this.updateFile(data_table, Fields, FRNFields, FRNtyp, FRNSiz, FRNPrim, FRNRequ, NOI, FRNIndxFields, FRNKeys1, FRNPrims, FRNAssending);

            // FO_CHECKIN
            string[] FGTField = new string[22]; FGTField[0] = "GR_NO"; FGTField[1] = "BILL_NO"; FGTField[2] = "ARRIVAL_DATE"; FGTField[3] = "ARRIVAL_TIME"; FGTField[4] = "C_TYPE"; FGTField[5] = "UID";
            // EXP_DEP and EXP_TIME (13, 14) are separate DateData columns, so the expected
            // departure date and its time are stored apart, as are DEP_DATE and DEP_TIME.
            FGTField[6] = "BOOKING_NO"; FGTField[7] = "RATE_TYPE"; FGTField[8] = "FD_DISC"; FGTField[9] = "VISIT_PURPOSE"; FGTField[10] = "REMARK"; FGTField[11] = "ABOUT"; FGTField[12] = "STATUS"; FGTField[13] = "EXP_DEP"; FGTField[14] = "EXP_TIME"; FGTField[15] = "DEP_DATE";
            // AGENTID (19) and CO_UID (20) are text, and Folio (21) is the last column.
            FGTField[16] = "DEP_TIME"; FGTField[17] = "DT"; FGTField[18] = "Property_ID"; FGTField[19] = "AGENTID"; FGTField[20] = "CO_UID"; FGTField[21] = "Folio";
            // ARRIVAL_DATE and ARRIVAL_TIME (2, 3) are both DateData of size 8.
            string[] FGTTyp = new string[22]; FGTTyp[0] = "TextData"; FGTTyp[1] = "TextData"; FGTTyp[2] = "DateData"; FGTTyp[3] = "DateData"; FGTTyp[4] = "TextData"; FGTTyp[5] = "TextData";
            // The arrival, expected-departure and departure times are DateData, the same type as
            // the dates. FD_DISC is DoubleData.
            FGTTyp[6] = "TextData"; FGTTyp[7] = "TextData"; FGTTyp[8] = "DoubleData"; FGTTyp[9] = "TextData"; FGTTyp[10] = "TextData"; FGTTyp[11] = "TextData"; FGTTyp[12] = "TextData"; FGTTyp[13] = "DateData"; FGTTyp[14] = "DateData"; FGTTyp[15] = "DateData";
            // Property_ID (18) and Folio (21) are the only IntegerData columns in this table.
            FGTTyp[16] = "DateData"; FGTTyp[17] = "DateData"; FGTTyp[18] = "IntegerData"; FGTTyp[19] = "TextData"; FGTTyp[20] = "TextData"; FGTTyp[21] = "IntegerData";
            // C_TYPE (4) is one character wide and UID (5) takes 10.
            int[] FGTSiz = new int[22]; FGTSiz[0] = 20; FGTSiz[1] = 20; FGTSiz[2] = 8; FGTSiz[3] = 8; FGTSiz[4] = 1; FGTSiz[5] = 10;
            // RATE_TYPE and STATUS are one character; REMARK and ABOUT allow 100 each, and
            // VISIT_PURPOSE 50.
            FGTSiz[6] = 20; FGTSiz[7] = 1; FGTSiz[8] = 8; FGTSiz[9] = 50; FGTSiz[10] = 100; FGTSiz[11] = 100; FGTSiz[12] = 1; FGTSiz[13] = 8; FGTSiz[14] = 8; FGTSiz[15] = 8; FGTSiz[16] = 8; FGTSiz[17] = 8; FGTSiz[18] = 6; FGTSiz[19] = 8; FGTSiz[20] = 10; FGTSiz[21] = 8;
            // GR_NO, DT and Property_ID (0, 17 and 18) are flagged, but the key string uses only
            // GR_NO and Property_ID.
            bool[] FGTPrim = new bool[22]; FGTPrim[0] = true; FGTPrim[17] = true; FGTPrim[18] = true;
            // No column is marked required.
            bool[] FGTRequ = new bool[22];
            // Twenty-two columns, so Fields is 21.
            Fields = 21;
            string[] FGTKeys1 = new string[1]; FGTKeys1[0] = "GR_NO,Property_ID";
            bool[] FGTPrims = new bool[1]; FGTPrims[0] = true;
            bool[] FGTAssending = new bool[1]; FGTAssending[0] = true;
            NOI = 1;
            // One index name for the one key entry, matching NOI 1.
            string[] FGTIndxFields = new string[1]; FGTIndxFields[0] = "FO_CHECKIN_INDX";
            data_table = "FO_CHECKIN";
            this.updateFile(data_table, Fields, FGTField, FGTTyp, FGTSiz, FGTPrim, FGTRequ, NOI, FGTIndxFields, FGTKeys1, FGTPrims, FGTAssending);

            // FO_CHECKIN_ROOM
            string[] FGDTField = new string[21]; FGDTField[0] = "GR_NO"; FGDTField[1] = "DT"; FGDTField[2] = "Room_No"; FGDTField[3] = "MEAL_PLAN"; FGDTField[4] = "ADULT"; FGDTField[5] = "MINOR";
            // TARIFF, ST_TARIFF and EXTRA_BED (6 to 8) and DISC (10) hold amounts; GUESTID and
            // COMPID (11, 12) are text codes of width 12.
            FGDTField[6] = "TARIFF"; FGDTField[7] = "ST_TARIFF"; FGDTField[8] = "EXTRA_BED"; FGDTField[9] = "TAX_STRU"; FGDTField[10] = "DISC"; FGDTField[11] = "GUESTID"; FGDTField[12] = "COMPID"; 
            // Arr_Date through Dep_Time (16 to 19) give each room row its own dates and times,
            // separate from FO_CHECKIN.
            FGDTField[13] = "Property_ID"; FGDTField[14] = "SN"; FGDTField[15] = "Status"; FGDTField[16] = "Arr_Date"; FGDTField[17] = "Dep_Date"; FGDTField[18] = "Arr_Time"; FGDTField[19] = "Dep_Time";
            // Exp_Date at 20 is the last of the 21 columns.
            FGDTField[20] = "Exp_Date";
            // ADULT and MINOR (4, 5) are IntegerData; MEAL_PLAN (3) is text.
            string[] FGDTTyp = new string[21]; FGDTTyp[0] = "TextData"; FGDTTyp[1] = "DateData"; FGDTTyp[2] = "TextData"; FGDTTyp[3] = "TextData"; FGDTTyp[4] = "IntegerData"; FGDTTyp[5] = "IntegerData"; 
            // TARIFF, ST_TARIFF, EXTRA_BED and DISC are DoubleData; TAX_STRU (9) is text.
            FGDTTyp[6] = "DoubleData"; FGDTTyp[7] = "DoubleData"; FGDTTyp[8] = "DoubleData"; FGDTTyp[9] = "TextData"; FGDTTyp[10] = "DoubleData"; FGDTTyp[11] = "TextData"; FGDTTyp[12] = "TextData";
            // Property_ID and SN (13, 14) are IntegerData, and the four date and time columns at
            // 16 to 19 are DateData.
            FGDTTyp[13] = "IntegerData"; FGDTTyp[14] = "IntegerData"; FGDTTyp[15] = "TextData"; FGDTTyp[16] = "DateData"; FGDTTyp[17] = "DateData"; FGDTTyp[18] = "DateData"; FGDTTyp[19] = "DateData"; 
            FGDTTyp[20] = "DateData";
            // MEAL_PLAN (3) is three characters wide; ADULT and MINOR take 8.
            int[] FGDTSiz = new int[21]; FGDTSiz[0] = 20; FGDTSiz[1] = 8; FGDTSiz[2] = 20; FGDTSiz[3] = 3; FGDTSiz[4] = 8; FGDTSiz[5] = 8; 
            FGDTSiz[6] = 8; FGDTSiz[7] = 8; FGDTSiz[8] = 8; FGDTSiz[9] = 12; FGDTSiz[10] = 8; FGDTSiz[11] = 12; FGDTSiz[12] = 12; 
            // Status (15) takes width 6 in this table, wider than the one-character Status columns
            // elsewhere.
            FGDTSiz[13] = 6; FGDTSiz[14] = 8; FGDTSiz[15] = 6; FGDTSiz[16] = 8; FGDTSiz[17] = 8; FGDTSiz[18] = 8; FGDTSiz[19] = 8; 
            FGDTSiz[20] = 8;
            // The flagged columns, GR_NO, Room_No, Property_ID and SN, are exactly the four names
            // in the key string.
            bool[] FGDTPrim = new bool[21]; FGDTPrim[0] = true; FGDTPrim[2] = true; FGDTPrim[13] = true; FGDTPrim[14] = true;
            // Requ stays all false.
            bool[] FGDTRequ = new bool[21];
            // Twenty-one columns, indexes 0 to 20, so Fields is 20.
            Fields = 20;
            // SN completes the key, so rows for the same registration, room and property are
            // distinct only while their SN differs.
            string[] FGDTKeys1 = new string[1]; FGDTKeys1[0] = "GR_NO,Room_No,Property_ID,SN";
            bool[] FGDTPrims = new bool[1]; FGDTPrims[0] = true;
            bool[] FGDTAssending = new bool[1]; FGDTAssending[0] = true;
            NOI = 1;
            // The index name and the table name below both say Checkin_Detail, while the heading
            // says FO_CHECKIN_ROOM; the string passed is what counts.
            string[] FGDTIndxFields = new string[1]; FGDTIndxFields[0] = "FO_Checkin_Detail_INDX";
            data_table = "FO_Checkin_Detail";
            this.updateFile(data_table, Fields, FGDTField, FGDTTyp, FGDTSiz, FGDTPrim, FGDTRequ, NOI, FGDTIndxFields, FGDTKeys1, FGDTPrims, FGDTAssending);

            // FO_Checkin_PAX_Detail
            string[] PGDTField = new string[14]; PGDTField[0] = "GR_NO"; PGDTField[1] = "DT"; PGDTField[2] = "Room_No"; PGDTField[3] = "GUESTName"; PGDTField[4] = "Property_ID"; PGDTField[5] = "SN";
            // Sex and Age (7, 8) are text; ID_TYPE and ID_NO (11, 12) are text as well.
            PGDTField[6] = "Address"; PGDTField[7] = "Sex"; PGDTField[8] = "Age"; PGDTField[9] = "Nationality"; PGDTField[10] = "Relation"; PGDTField[11] = "ID_TYPE"; PGDTField[12] = "ID_NO"; PGDTField[13] = "Title";
            string[] PGDTTyp = new string[14]; PGDTTyp[0] = "TextData"; PGDTTyp[1] = "DateData"; PGDTTyp[2] = "TextData"; PGDTTyp[3] = "TextData"; PGDTTyp[4] = "IntegerData"; PGDTTyp[5] = "IntegerData";
            PGDTTyp[6] = "TextData"; PGDTTyp[7] = "TextData"; PGDTTyp[8] = "TextData"; PGDTTyp[9] = "TextData"; PGDTTyp[10] = "TextData"; PGDTTyp[11] = "TextData"; PGDTTyp[12] = "TextData"; PGDTTyp[13] = "TextData";
            // GUESTName allows 40 characters; Property_ID and SN take 6.
            int[] PGDTSiz = new int[14]; PGDTSiz[0] = 20; PGDTSiz[1] = 8; PGDTSiz[2] = 20; PGDTSiz[3] = 40; PGDTSiz[4] = 6; PGDTSiz[5] = 6;
            // Address allows 200, the widest column in this table; ID_TYPE, ID_NO and Title take
            // 20 each.
            PGDTSiz[6] = 200; PGDTSiz[7] = 10; PGDTSiz[8] = 10; PGDTSiz[9] = 10; PGDTSiz[10] = 40; PGDTSiz[11] = 20; PGDTSiz[12] = 20; PGDTSiz[13] = 20;
            // No column is flagged and NOI is 0, so the guest rows get no key from this call.
            bool[] PGDTPrim = new bool[14];
            bool[] PGDTRequ = new bool[14];
            // Fourteen columns, indexes 0 to 13, so Fields is 13.
            Fields = 13;
            string[] PGDTKeys1 = new string[1]; 
            bool[] PGDTPrims = new bool[1]; 
            bool[] PGDTAssending = new bool[1];
            NOI = 0;
            string[] PGDTIndxFields = new string[1];
            data_table = "FO_Checkin_PAX_Detail";
            this.updateFile(data_table, Fields, PGDTField, PGDTTyp, PGDTSiz, PGDTPrim, PGDTRequ, NOI, PGDTIndxFields, PGDTKeys1, PGDTPrims, PGDTAssending);

            // FO_BILLTRN
            string[] FBTFields = new string[20]; FBTFields[0] = "TRN_REFNO"; FBTFields[1] = "DT"; FBTFields[2] = "MOD_CODE"; FBTFields[3] = "Amount"; FBTFields[4] = "TAX_STRU"; FBTFields[5] = "DISC";
            // CGST, SGST, IGST and CESS (6 to 9) are one column per tax.
            FBTFields[6] = "CGST"; FBTFields[7] = "SGST"; FBTFields[8] = "IGST"; FBTFields[9] = "CESS"; FBTFields[10] = "REMARK"; FBTFields[11] = "Property_ID"; FBTFields[12] = "REG_NO"; FBTFields[13] = "UID";
            // Bill_No (19) is the last of the 20 columns.
            FBTFields[14] = "TRN_TYPE"; FBTFields[15] = "TRN_TIME"; FBTFields[16] = "Status"; FBTFields[17] = "Room_No"; FBTFields[18] = "Flag"; FBTFields[19] = "Bill_No";
            // Amount is CurrencyData, while DISC and the four tax columns are DoubleData.
            string[] FBTTyp = new string[20]; FBTTyp[0] = "TextData"; FBTTyp[1] = "DateData"; FBTTyp[2] = "TextData"; FBTTyp[3] = "CurrencyData"; FBTTyp[4] = "TextData"; FBTTyp[5] = "DoubleData";
            // Property_ID (11) is IntegerData, and REG_NO (12) is text.
            FBTTyp[6] = "DoubleData"; FBTTyp[7] = "DoubleData"; FBTTyp[8] = "DoubleData"; FBTTyp[9] = "DoubleData"; FBTTyp[10] = "TextData"; FBTTyp[11] = "IntegerData"; FBTTyp[12] = "TextData";
            // TRN_TIME (15) is DateData; every other column from 13 to 19 is text.
            FBTTyp[13] = "TextData"; FBTTyp[14] = "TextData"; FBTTyp[15] = "DateData"; FBTTyp[16] = "TextData"; FBTTyp[17] = "TextData"; FBTTyp[18] = "TextData"; FBTTyp[19] = "TextData";
            int[] FBTSiz = new int[20]; FBTSiz[0] = 20; FBTSiz[1] = 3; FBTSiz[2] = 1; FBTSiz[3] = 10; FBTSiz[4] = 12; FBTSiz[5] = 8;
            // REMARK (10) allows 50, Property_ID (11) takes 6 and REG_NO (12) 20.
            FBTSiz[6] = 8; FBTSiz[7] = 8; FBTSiz[8] = 8; FBTSiz[9] = 8; FBTSiz[10] = 50; FBTSiz[11] = 6; FBTSiz[12] = 20; FBTSiz[13] = 10;
            // Status and Flag (16, 18) are one character wide; Room_No and Bill_No take 20.
            FBTSiz[14] = 10; FBTSiz[15] = 8; FBTSiz[16] = 1; FBTSiz[17] = 20; FBTSiz[18] = 1; FBTSiz[19] = 20;
            // TRN_REFNO, DT and Property_ID are flagged; the key string uses TRN_REFNO and
            // Property_ID.
            bool[] FBTPrim = new bool[20]; FBTPrim[0] = true; FBTPrim[1] = true; FBTPrim[11] = true;
            // No column is marked required.
            bool[] FBTRequ = new bool[20];
            // Twenty columns, indexes 0 to 19, so Fields is 19.
            Fields = 19;
            string[] FBTKeys1 = new string[1]; FBTKeys1[0] = "TRN_REFNO,Property_ID";
            bool[] FBTPrims = new bool[1]; FBTPrims[0] = true;
            bool[] FBTAssending = new bool[1]; FBTAssending[0] = true;
            NOI = 1;
            string[] FBTIndxFields = new string[1]; FBTIndxFields[0] = "FO_BILL_TRN_INDX";
            data_table = "FO_BILL_TRN";
            this.updateFile(data_table, Fields, FBTFields, FBTTyp, FBTSiz, FBTPrim, FBTRequ, NOI, FBTIndxFields, FBTKeys1, FBTPrims, FBTAssending);

            // FO_BILLTRN_HIS
            FBTFields = new string[21]; FBTFields[0] = "TRN_REFNO"; FBTFields[1] = "DT"; FBTFields[2] = "MOD_CODE"; FBTFields[3] = "Amount"; FBTFields[4] = "TAX_STRU"; FBTFields[5] = "DISC";
            // Edit_No is inserted at index 18, ahead of Flag and Bill_No, so those two move from
            // 18 and 19 to 19 and 20.
            FBTFields[6] = "CGST"; FBTFields[7] = "SGST"; FBTFields[8] = "IGST"; FBTFields[9] = "CESS"; FBTFields[10] = "REMARK"; FBTFields[11] = "Property_ID"; FBTFields[12] = "REG_NO"; FBTFields[13] = "UID";
            // Indexes 0 to 17 repeat FO_BILL_TRN one for one.
            FBTFields[14] = "TRN_TYPE"; FBTFields[15] = "TRN_TIME"; FBTFields[16] = "Status"; FBTFields[17] = "Room_No"; FBTFields[18] = "Edit_No"; FBTFields[19] = "Flag"; FBTFields[20] = "Bill_No";
            FBTTyp = new string[21]; FBTTyp[0] = "TextData"; FBTTyp[1] = "DateData"; FBTTyp[2] = "TextData"; FBTTyp[3] = "CurrencyData"; FBTTyp[4] = "TextData"; FBTTyp[5] = "DoubleData";
            FBTTyp[6] = "DoubleData"; FBTTyp[7] = "DoubleData"; FBTTyp[8] = "DoubleData"; FBTTyp[9] = "DoubleData"; FBTTyp[10] = "TextData"; FBTTyp[11] = "IntegerData"; FBTTyp[12] = "TextData";
            FBTTyp[13] = "TextData"; FBTTyp[14] = "TextData"; FBTTyp[15] = "DateData"; 
            // Edit_No (18) is IntegerData, and Flag and Bill_No keep their text types at their new
            // positions 19 and 20.
            FBTTyp[16] = "TextData"; FBTTyp[17] = "TextData"; FBTTyp[18] = "IntegerData"; FBTTyp[19] = "TextData"; FBTTyp[20] = "TextData";
            FBTSiz = new int[21]; FBTSiz[0] = 20; FBTSiz[1] = 3; FBTSiz[2] = 1; FBTSiz[3] = 10; FBTSiz[4] = 12; FBTSiz[5] = 8;
            // Property_ID (11) takes 8 here, against 6 in FO_BILL_TRN.
            FBTSiz[6] = 8; FBTSiz[7] = 8; FBTSiz[8] = 8; FBTSiz[9] = 8; FBTSiz[10] = 50; FBTSiz[11] = 8; FBTSiz[12] = 20; FBTSiz[13] = 10;
            // Edit_No takes 8; Flag stays one wide at 19 and Bill_No 20 wide at 20.
            FBTSiz[14] = 10; FBTSiz[15] = 8; FBTSiz[16] = 1; FBTSiz[17] = 20; FBTSiz[18] = 8; FBTSiz[19] = 1; FBTSiz[20] = 20;
            // Edit_No (18) is flagged together with the three columns flagged in the live table.
            FBTPrim = new bool[21]; FBTPrim[0] = true; FBTPrim[1] = true; FBTPrim[11] = true; FBTPrim[18] = true; 
            // No column is marked required.
            FBTRequ = new bool[21];
            // Twenty-one columns, indexes 0 to 20, so Fields is 20.
            Fields = 20;
            // Edit_No joins the key string, so rows that differ only in Edit_No are distinct under
            // it.
            FBTKeys1 = new string[1]; FBTKeys1[0] = "TRN_REFNO,Property_ID,Edit_No";
            FBTPrims = new bool[1]; FBTPrims[0] = true;
            FBTAssending = new bool[1]; FBTAssending[0] = true;
            NOI = 1;
            FBTIndxFields = new string[1]; FBTIndxFields[0] = "FO_BILL_TRN_HIS_INDX";
            data_table = "FO_BILL_TRN_HIS";
            // Each FBT array was reallocated at 21, so none of the 20-entry live values reach this
            // call.
            this.updateFile(data_table, Fields, FBTFields, FBTTyp, FBTSiz, FBTPrim, FBTRequ, NOI, FBTIndxFields, FBTKeys1, FBTPrims, FBTAssending);

            // FO_BILL
            string[] BillFld = new string[18]; BillFld[0] = "Bill_No"; BillFld[1] = "Reg_No"; BillFld[2] = "DT"; BillFld[3] = "Amount"; BillFld[4] = "Discount"; BillFld[5] = "Status";
            // CGST to CESS sit at 6 to 9, the same positions as in FO_BILL_TRN.
            BillFld[6] = "CGST"; BillFld[7] = "SGST"; BillFld[8] = "IGST"; BillFld[9] = "CESS"; BillFld[10] = "Property_ID"; BillFld[11] = "UID"; BillFld[12] = "TRN_TIME"; BillFld[13] = "Remark";
            // IS_Split and IS_Food are BooleanData. Main_Bill_No has the same width, 20, as
            // Bill_No.
            BillFld[14] = "Total"; BillFld[15] = "IS_Split"; BillFld[16] = "IS_Food"; BillFld[17] = "Main_Bill_No";
            // Amount and Discount (3, 4) are DoubleData here, whereas FO_BILL_TRN stores Amount as
            // CurrencyData.
            string[] BillTyp = new string[18]; BillTyp[0] = "TextData"; BillTyp[1] = "TextData"; BillTyp[2] = "DateData"; BillTyp[3] = "DoubleData"; BillTyp[4] = "DoubleData"; BillTyp[5] = "TextData";
            BillTyp[6] = "DoubleData"; BillTyp[7] = "DoubleData"; BillTyp[8] = "DoubleData"; BillTyp[9] = "DoubleData"; BillTyp[10] = "IntegerData"; BillTyp[11] = "TextData"; BillTyp[12] = "DateData"; BillTyp[13] = "TextData";
            // Total (14) is DoubleData like Amount, and Main_Bill_No (17) is text.
            BillTyp[14] = "DoubleData"; BillTyp[15] = "BooleanData"; BillTyp[16] = "BooleanData"; BillTyp[17] = "TextData";
            // Status (5) is one character wide; DT, Amount and Discount take 8.
            int[] BillSiz = new int[18]; BillSiz[0] = 20; BillSiz[1] = 20; BillSiz[2] = 8; BillSiz[3] = 8; BillSiz[4] = 8; BillSiz[5] = 1;
            // Property_ID (10) takes 8, UID 10 and Remark (13) 50.
            BillSiz[6] = 8; BillSiz[7] = 8; BillSiz[8] = 8; BillSiz[9] = 8; BillSiz[10] = 8; BillSiz[11] = 10; BillSiz[12] = 8; BillSiz[13] = 50;
            BillSiz[14] = 8; BillSiz[15] = 1; BillSiz[16] = 1; BillSiz[17] = 20;
            // Bill_No, Reg_No, DT and Property_ID are flagged; the key string uses Bill_No and
            // Property_ID.
            bool[] BillPrim = new bool[18]; BillPrim[0] = true; BillPrim[1] = true; BillPrim[2] = true; BillPrim[10] = true;
            // No column is marked required.
            bool[] BillRequ = new bool[18];
            // Eighteen columns, indexes 0 to 17, so Fields is 17.
            Fields = 17;
            string[] Bkey1 = new string[1]; Bkey1[0] = "Bill_No,Property_ID";
            bool[] Bkeypm = new bool[1]; Bkeypm[0] = true;
            bool[] Bkeyasc = new bool[1]; Bkeyasc[0] = true;
            NOI = 1;
            // The index name and the table name passed below both use BILL_MST, although the
            // heading reads FO_BILL.
            string[] BindFlds = new string[1]; BindFlds[0] = "FO_BILL_MST_INDX";
            data_table = "FO_BILL_MST";
            this.updateFile(data_table, Fields, BillFld, BillTyp, BillSiz, BillPrim, BillRequ, NOI, BindFlds, Bkey1, Bkeypm, Bkeyasc);

            // FO_TRN_TAX
            BillFld = new string[7];BillFld[0] = "PROPERTY_ID"; BillFld[1] = "TRN_REFNO"; BillFld[2] = "DT"; BillFld[3] = "TAXCODE"; BillFld[4] = "TAXONAMT"; BillFld[5] = "TAXAMT"; BillFld[6] = "TAXPER";
            // The Bill* variables are reused for a different table. Fresh 7-entry arrays replace
            // the 18-entry ones, so nothing from FO_BILL_MST carries over.
            BillTyp = new string[7];BillTyp[0] = "IntegerData";BillTyp[1] = "TextData";BillTyp[2] = "DateData";BillTyp[3] = "TextData";BillTyp[4] = "CurrencyData";BillTyp[5] = "CurrencyData";BillTyp[6] = "DoubleData";
            // TAXCODE is text of width 10, TRN_REFNO 20, and the numeric and date columns take 8.
            BillSiz = new int[7];BillSiz[0] = 8;BillSiz[1] = 20;BillSiz[2] = 8;BillSiz[3] = 10;BillSiz[4] = 8;BillSiz[5] = 8;BillSiz[6] = 8;
            // The first six columns are flagged; TAXPER (6) is not.
            BillPrim = new bool[7];BillPrim[0] = true;BillPrim[1] = true;BillPrim[2] = true;BillPrim[3] = true;BillPrim[4] = true;BillPrim[5] = true;
            // No column is marked required.
            BillRequ = new bool[7];
            // Seven columns, indexes 0 to 6, so Fields is 6.
            Fields = 6;
            // The key order here is property, transaction reference, date, tax code.
            Bkey1 = new string[1];Bkey1[0] = "PROPERTY_ID,TRN_REFNO,DT,TAXCODE";
            // One key entry, flagged true and sorted ascending.
            Bkeypm = new bool[1];Bkeypm[0] = true;
            Bkeyasc = new bool[1];Bkeyasc[0] = true;
            NOI = 1;
            BindFlds = new string[1];BindFlds[0] = "FO_TRN_TAX_INDX";
            data_table = "FO_TRN_TAX";
            // Only the Bill* variable names carry over from FO_BILL_MST; every array they hold now
            // has the tax layout.
            this.updateFile(data_table, Fields, BillFld, BillTyp, BillSiz, BillPrim, BillRequ, NOI, BindFlds, Bkey1, Bkeypm, Bkeyasc);

            // FO_BILL_TRN_Detail
            FBTFields = new string[19]; FBTFields[0] = "TRN_REFNO"; FBTFields[1] = "DT"; FBTFields[2] = "MOD_CODE"; FBTFields[3] = "Amount"; FBTFields[4] = "TAX_STRU"; FBTFields[5] = "DISC";
            // Item_Code through TYP (13 to 18) extend the bill-transaction layout; indexes 0 to 12
            // match FO_BILL_TRN.
            FBTFields[6] = "CGST"; FBTFields[7] = "SGST"; FBTFields[8] = "IGST"; FBTFields[9] = "CESS"; FBTFields[10] = "REMARK"; FBTFields[11] = "Property_ID"; FBTFields[12] = "REG_NO";
            // Item_Qty and Item_Rate (14, 15) are DoubleData, Item_Name (16) is text and SN (17)
            // IntegerData.
            FBTFields[13] = "Item_Code"; FBTFields[14] = "Item_Qty"; FBTFields[15] = "Item_Rate"; FBTFields[16] = "Item_Name"; FBTFields[17] = "SN"; FBTFields[18] = "TYP";
            FBTTyp = new string[19]; FBTTyp[0] = "TextData"; FBTTyp[1] = "DateData"; FBTTyp[2] = "TextData"; FBTTyp[3] = "CurrencyData"; FBTTyp[4] = "TextData"; FBTTyp[5] = "DoubleData";
            FBTTyp[6] = "DoubleData"; FBTTyp[7] = "DoubleData"; FBTTyp[8] = "DoubleData"; FBTTyp[9] = "DoubleData"; FBTTyp[10] = "TextData"; FBTTyp[11] = "IntegerData"; FBTTyp[12] = "TextData";
            // Item_Code (13) and Item_Name (16) are text and TYP (18) is text as well.
            FBTTyp[13] = "TextData"; FBTTyp[14] = "DoubleData"; FBTTyp[15] = "DoubleData"; FBTTyp[16] = "TextData"; FBTTyp[17] = "IntegerData"; FBTTyp[18] = "TextData";
            FBTSiz = new int[19]; FBTSiz[0] = 20; FBTSiz[1] = 3; FBTSiz[2] = 1; FBTSiz[3] = 10; FBTSiz[4] = 12; FBTSiz[5] = 8;
            FBTSiz[6] = 8; FBTSiz[7] = 8; FBTSiz[8] = 8; FBTSiz[9] = 8; FBTSiz[10] = 50; FBTSiz[11] = 6; FBTSiz[12] = 20;
            // Item_Code allows 20, Item_Name 40, and TYP one character.
            FBTSiz[13] = 20; FBTSiz[14] = 8; FBTSiz[15] = 8; FBTSiz[16] = 40; FBTSiz[17] = 8; FBTSiz[18] = 1;
            // TRN_REFNO, DT, Property_ID, Item_Code and SN are flagged. DT is flagged but is not
            // in the key string.
            FBTPrim = new bool[19]; FBTPrim[0] = true; FBTPrim[1] = true; FBTPrim[11] = true; FBTPrim[13] = true; FBTPrim[17] = true;
            // No column is marked required.
            FBTRequ = new bool[19];
            // Nineteen columns, indexes 0 to 18, so Fields is 18.
            Fields = 18;
            // Item_Code and SN in the key mean one transaction reference can have several item
            // rows, distinct by item and SN.
            FBTKeys1 = new string[1]; FBTKeys1[0] = "TRN_REFNO,Property_ID,Item_Code,SN";
            FBTPrims = new bool[1]; FBTPrims[0] = true;
            FBTAssending = new bool[1]; FBTAssending[0] = true;
            NOI = 1;
            FBTIndxFields = new string[1]; FBTIndxFields[0] = "FO_BILL_TRN_Detail_INDX";
            data_table = "FO_BILL_TRN_Detail";
            this.updateFile(data_table, Fields, FBTFields, FBTTyp, FBTSiz, FBTPrim, FBTRequ, NOI, FBTIndxFields, FBTKeys1, FBTPrims, FBTAssending);

            // FO_BILL_TRN_Detail_His
            FBTFields = new string[20]; FBTFields[0] = "TRN_REFNO"; FBTFields[1] = "DT"; FBTFields[2] = "MOD_CODE"; FBTFields[3] = "Amount"; FBTFields[4] = "TAX_STRU"; FBTFields[5] = "DISC";
            // Indexes 0 to 12 repeat FO_BILL_TRN, and 13 to 17 repeat FO_BILL_TRN_Detail.
            FBTFields[6] = "CGST"; FBTFields[7] = "SGST"; FBTFields[8] = "IGST"; FBTFields[9] = "CESS"; FBTFields[10] = "REMARK"; FBTFields[11] = "Property_ID"; FBTFields[12] = "REG_NO";
            // Edit_No is inserted at index 18 ahead of TYP, which moves from 18 to 19.
            FBTFields[13] = "Item_Code"; FBTFields[14] = "Item_Qty"; FBTFields[15] = "Item_Rate"; FBTFields[16] = "Item_Name"; FBTFields[17] = "SN"; FBTFields[18] = "Edit_No"; FBTFields[19] = "TYP";
            FBTTyp = new string[20]; FBTTyp[0] = "TextData"; FBTTyp[1] = "DateData"; FBTTyp[2] = "TextData"; FBTTyp[3] = "CurrencyData"; FBTTyp[4] = "TextData"; FBTTyp[5] = "DoubleData";
            FBTTyp[6] = "DoubleData"; FBTTyp[7] = "DoubleData"; FBTTyp[8] = "DoubleData"; FBTTyp[9] = "DoubleData"; FBTTyp[10] = "TextData"; FBTTyp[11] = "IntegerData"; FBTTyp[12] = "TextData";
            // Edit_No (18) is IntegerData and TYP (19) stays text.
            FBTTyp[13] = "TextData"; FBTTyp[14] = "DoubleData"; FBTTyp[15] = "DoubleData"; FBTTyp[16] = "TextData"; FBTTyp[17] = "IntegerData"; FBTTyp[18] = "IntegerData"; FBTTyp[19] = "TextData";
            FBTSiz = new int[20]; FBTSiz[0] = 20; FBTSiz[1] = 3; FBTSiz[2] = 1; FBTSiz[3] = 10; FBTSiz[4] = 12; FBTSiz[5] = 8;
            // Property_ID (11) keeps 6 here, while FO_BILL_TRN_HIS gives it 8.
            FBTSiz[6] = 8; FBTSiz[7] = 8; FBTSiz[8] = 8; FBTSiz[9] = 8; FBTSiz[10] = 50; FBTSiz[11] = 6; FBTSiz[12] = 20;
            // Edit_No takes 8 and TYP one character.
            FBTSiz[13] = 20; FBTSiz[14] = 8; FBTSiz[15] = 8; FBTSiz[16] = 40; FBTSiz[17] = 8; FBTSiz[18] = 8; FBTSiz[19] = 1;
            // Prim flags the same five columns as FO_BILL_TRN_Detail, at 0, 1, 11, 13 and 17.
            FBTPrim = new bool[20]; FBTPrim[0] = true; FBTPrim[1] = true; FBTPrim[11] = true; FBTPrim[13] = true; FBTPrim[17] = true;
            // No column is marked required.
            FBTRequ = new bool[20];
            // Twenty columns, indexes 0 to 19, so Fields is 19.
            Fields = 19;
            // Edit_No joins the detail key, so successive edits of one item row are distinct under
            // it.
            FBTKeys1 = new string[1]; FBTKeys1[0] = "TRN_REFNO,Property_ID,Item_Code,SN,Edit_No";
            FBTPrims = new bool[1]; FBTPrims[0] = true;
            FBTAssending = new bool[1]; FBTAssending[0] = true;
            NOI = 1;
            FBTIndxFields = new string[1]; FBTIndxFields[0] = "FO_BILL_TRN_Detail_INDX_His";
            data_table = "FO_BILL_TRN_Detail_His";
            this.updateFile(data_table, Fields, FBTFields, FBTTyp, FBTSiz, FBTPrim, FBTRequ, NOI, FBTIndxFields, FBTKeys1, FBTPrims, FBTAssending);

            // FO_BILL_TAX
            BillFld = new string[7];BillFld[0] = "PROPERTY_ID"; BillFld[1] = "BILL_NO"; BillFld[2] = "DT"; BillFld[3] = "TAXCODE"; BillFld[4] = "TAXONAMT"; BillFld[5] = "TAXAMT"; BillFld[6] = "TAXPER";
            // TAXPER (6) is CurrencyData in this table.
            BillTyp = new string[7];BillTyp[0] = "IntegerData";BillTyp[1] = "TextData";BillTyp[2] = "DateData";BillTyp[3] = "TextData";BillTyp[4] = "CurrencyData";BillTyp[5] = "CurrencyData";BillTyp[6] = "CurrencyData";
            // The seven sizes are the same values as in FO_TRN_TAX.
            BillSiz = new int[7];BillSiz[0] = 8;BillSiz[1] = 20;BillSiz[2] = 8;BillSiz[3] = 10;BillSiz[4] = 8;BillSiz[5] = 8;BillSiz[6] = 8;
            // The first six columns are flagged; TAXPER is not.
            BillPrim = new bool[7];BillPrim[0] = true;BillPrim[1] = true;BillPrim[2] = true;BillPrim[3] = true;BillPrim[4] = true;BillPrim[5] = true;
            // No column is marked required.
            BillRequ = new bool[7];
            // Seven columns, indexes 0 to 6, so Fields is 6.
            Fields = 6;
            // The key order here is property, date, bill number, tax code, with the date ahead of
            // the bill number.
            Bkey1 = new string[1];Bkey1[0] = "PROPERTY_ID,DT,BILL_NO,TAXCODE";
            Bkeypm = new bool[1];Bkeypm[0] = true;
            Bkeyasc = new bool[1];Bkeyasc[0] = true;
            NOI = 1;
            BindFlds = new string[1];BindFlds[0] = "FO_BILL_TAX_INDX";
            data_table = "FO_BILL_TAX";
            // BILL_NO at index 1 takes the place of TRN_REFNO, so this layout keys tax rows by
            // bill number rather than by transaction reference.
            this.updateFile(data_table, Fields, BillFld, BillTyp, BillSiz, BillPrim, BillRequ, NOI, BindFlds, Bkey1, Bkeypm, Bkeyasc);

            // FO_TRANSFER_ROOM
            string[] TROOM = new string[9]; TROOM[0] = "PROPERTY_ID"; TROOM[1] = "Reg_No"; TROOM[2] = "DT"; TROOM[3] = "From_Room"; TROOM[4] = "To_Room"; TROOM[5] = "UID";
            // Remark (8) closes the layout after the two tariffs.
            TROOM[6] = "From_Tariff"; TROOM[7] = "To_Tariff"; TROOM[8] = "Remark";
            // From_Tariff and To_Tariff are CurrencyData.
            string[] TROOMTyp = new string[9]; TROOMTyp[0] = "IntegerData";TROOMTyp[1] = "TextData"; TROOMTyp[2] = "DateData"; TROOMTyp[3] = "TextData"; TROOMTyp[4] = "TextData";TROOMTyp[5] = "TextData";
            TROOMTyp[6] = "CurrencyData"; TROOMTyp[7] = "CurrencyData"; TROOMTyp[8] = "TextData";
            // From_Room and To_Room allow 20 characters, the width of the room-number columns
            // elsewhere.
            int[] TROOMSiz = new int[9]; TROOMSiz[0] = 8; TROOMSiz[1] = 20; TROOMSiz[2] = 8; TROOMSiz[3] = 20; TROOMSiz[4] = 20;TROOMSiz[5] = 10;
            // Both tariffs take 8 and Remark 50.
            TROOMSiz[6] = 8; TROOMSiz[7] = 8; TROOMSiz[8] = 50;
            // The first six columns are flagged, but NOI is 0, so no key or index is passed.
            bool[] TROOMPrim = new bool[9]; TROOMPrim[0] = true; TROOMPrim[1] = true; TROOMPrim[2] = true; TROOMPrim[3] = true; TROOMPrim[4] = true; TROOMPrim[5] = true;
            // No column is marked required.
            bool[] TROOMRequ = new bool[9];
            // Nine columns, indexes 0 to 8, so Fields is 8.
            Fields = 8;
            string[] TROOMk1 = new string[1];
            bool[] TROOMkp = new bool[1];
            bool[] TROOMka = new bool[1];
            NOI = 0;
            // No index name is set; the one slot stays null.
            string[] TROOMif = new string[1];
            // The table name is passed as FO_Transfer_Room; the string here is what updateFile
            // receives, whatever the heading says.
            data_table = "FO_Transfer_Room";
            this.updateFile(data_table, Fields, TROOM, TROOMTyp, TROOMSiz, TROOMPrim, TROOMRequ, NOI, TROOMif, TROOMk1, TROOMkp, TROOMka);

            // FO_Block_Room
            string[] TRBLOCK = new string[9]; TRBLOCK[0] = "PROPERTY_ID"; TRBLOCK[1] = "Room_No"; TRBLOCK[2] = "DT"; TRBLOCK[3] = "From_Date"; TRBLOCK[4] = "To_Date"; TRBLOCK[5] = "UID";
            // Res_No (8) is the last column, text of width 20.
            TRBLOCK[6] = "B_Type"; TRBLOCK[7] = "Remark"; TRBLOCK[8] = "Res_No";
            // From_Date and To_Date are DateData. B_Type and Res_No are text.
            string[] TRBLOCKTyp = new string[9]; TRBLOCKTyp[0] = "IntegerData"; TRBLOCKTyp[1] = "TextData"; TRBLOCKTyp[2] = "DateData"; TRBLOCKTyp[3] = "DateData"; TRBLOCKTyp[4] = "DateData"; TRBLOCKTyp[5] = "TextData";
            TRBLOCKTyp[6] = "TextData"; TRBLOCKTyp[7] = "TextData"; TRBLOCKTyp[8] = "TextData";
            // PROPERTY_ID takes 8, Room_No 20 and the three dates 8 each.
            int[] TRBLOCKSiz = new int[9]; TRBLOCKSiz[0] = 8; TRBLOCKSiz[1] = 20; TRBLOCKSiz[2] = 8; TRBLOCKSiz[3] = 8; TRBLOCKSiz[4] = 8; TRBLOCKSiz[5] = 10;
            // B_Type allows 20 characters and Remark 50.
            TRBLOCKSiz[6] = 20; TRBLOCKSiz[7] = 50; TRBLOCKSiz[8] = 20;
            // The first six columns are flagged and NOI is 0, so this call passes no key.
            bool[] TRBLOCKPrim = new bool[9]; TRBLOCKPrim[0] = true; TRBLOCKPrim[1] = true; TRBLOCKPrim[2] = true; TRBLOCKPrim[3] = true; TRBLOCKPrim[4] = true; TRBLOCKPrim[5] = true;
            // No column is marked required.
            bool[] TRBLOCKRequ = new bool[9];
            // Nine columns, indexes 0 to 8, so Fields is 8.
            Fields = 8;
            string[] TRBLOCKKeys1 = new string[1];
            bool[] TRBLOCKPrims = new bool[1];
            bool[] TRBLOCKAssending = new bool[1];
            NOI = 0;
            string[] TRBLOCKIndxFields = new string[1];
            data_table = "FO_Block_Room";
            this.updateFile(data_table, Fields, TRBLOCK, TRBLOCKTyp, TRBLOCKSiz, TRBLOCKPrim, TRBLOCKRequ, NOI, TRBLOCKIndxFields, TRBLOCKKeys1, TRBLOCKPrims, TRBLOCKAssending);

            // FO_HouseKeeping_Detail
            string[] THSKPG = new string[7]; THSKPG[0] = "PROPERTY_ID"; THSKPG[1] = "Room_No"; THSKPG[2] = "DT"; THSKPG[3] = "STS"; THSKPG[4] = "Cleaner"; THSKPG[5] = "Remark"; THSKPG[6] = "Time";
            // Time (6) is TextData with size 10 here, unlike the DateData time columns in other
            // tables.
            string[] THSKPGTyp = new string[7]; THSKPGTyp[0] = "IntegerData"; THSKPGTyp[1] = "TextData"; THSKPGTyp[2] = "DateData"; THSKPGTyp[3] = "TextData"; THSKPGTyp[4] = "TextData"; THSKPGTyp[5] = "TextData"; THSKPGTyp[6] = "TextData";
            // STS is text of width 8 and Cleaner allows 40; Remark takes 50.
            int[] THSKPGSiz = new int[7]; THSKPGSiz[0] = 8; THSKPGSiz[1] = 20; THSKPGSiz[2] = 8; THSKPGSiz[3] = 8; THSKPGSiz[4] = 40; THSKPGSiz[5] = 50; THSKPGSiz[6] = 10;
            // The first five columns are flagged and NOI is 0.
            bool[] THSKPGPrim = new bool[7]; THSKPGPrim[0] = true; THSKPGPrim[1] = true; THSKPGPrim[2] = true; THSKPGPrim[3] = true; THSKPGPrim[4] = true;
            // No column is marked required.
            bool[] THSKPGRequ = new bool[7];
            // Seven columns, indexes 0 to 6, so Fields is 6.
            Fields = 6;
            string[] THSKPGKeys1 = new string[1];
            bool[] THSKPGPrims = new bool[1];
            bool[] THSKPGAssending = new bool[1];
            NOI = 0;
            string[] THSKPGIndxFields = new string[1];
            data_table = "FO_HouseKeeping_Detail";
            this.updateFile(data_table, Fields, THSKPG, THSKPGTyp, THSKPGSiz, THSKPGPrim, THSKPGRequ, NOI, THSKPGIndxFields, THSKPGKeys1, THSKPGPrims, THSKPGAssending);

            // FO_Reservation
            string[] RESMST = new string[18]; RESMST[0] = "PROPERTY_ID"; RESMST[1] = "Res_No"; RESMST[2] = "DT"; RESMST[3] = "Arrival_Date"; RESMST[4] = "Departure_Date"; RESMST[5] = "Arrival_Time";
            // LD_DISC and FD_DISC (7, 8) hold discounts, and GR_No (11) is text of width 20.
            RESMST[6] = "Departure_Time"; RESMST[7] = "LD_DISC"; RESMST[8] = "FD_DISC"; RESMST[9] = "Remark"; RESMST[10] = "Status"; RESMST[11] = "GR_No"; RESMST[12] = "UID";
            // Agent, GuestID and Company are text of width 12, the same width as the code columns
            // in the checkin detail.
            RESMST[13] = "Agent"; RESMST[14] = "GuestID"; RESMST[15] = "Tax_Stru"; RESMST[16] = "Rate_Type"; RESMST[17] = "Company";
            // PROPERTY_ID is the only IntegerData column in this table.
            string[] RESMSTTyp = new string[18]; RESMSTTyp[0] = "IntegerData"; RESMSTTyp[1] = "TextData"; RESMSTTyp[2] = "DateData"; RESMSTTyp[3] = "DateData"; RESMSTTyp[4] = "DateData";
            // LD_DISC and FD_DISC are DoubleData; the two time columns are DateData.
            RESMSTTyp[5] = "DateData"; RESMSTTyp[6] = "DateData"; RESMSTTyp[7] = "DoubleData"; RESMSTTyp[8] = "DoubleData"; RESMSTTyp[9] = "TextData"; RESMSTTyp[10] = "TextData";
            // Columns 11 to 16 are all TextData, and Company at 17 follows on the next line.
            RESMSTTyp[11] = "TextData"; RESMSTTyp[12] = "TextData"; RESMSTTyp[13] = "TextData"; RESMSTTyp[14] = "TextData"; RESMSTTyp[15] = "TextData"; RESMSTTyp[16] = "TextData";
            RESMSTTyp[17] = "TextData";
            // PROPERTY_ID takes 8 and Res_No 20.
            int[] RESMSTSiz = new int[18]; RESMSTSiz[0] = 8; RESMSTSiz[1] = 20; RESMSTSiz[2] = 8; RESMSTSiz[3] = 8; RESMSTSiz[4] = 8; RESMSTSiz[5] = 8;
            // Status (10) is one character, GR_No 20 and UID (12) 10.
            RESMSTSiz[6] = 8; RESMSTSiz[7] = 8; RESMSTSiz[8] = 8; RESMSTSiz[9] = 50; RESMSTSiz[10] = 1; RESMSTSiz[11] = 20; RESMSTSiz[12] = 10; RESMSTSiz[13] = 12; RESMSTSiz[14] = 12;
            // Tax_Stru takes 10, Rate_Type 20 and Company 12.
            RESMSTSiz[15] = 10; RESMSTSiz[16] = 20; RESMSTSiz[17] = 12;
            // The first five columns, from PROPERTY_ID to Departure_Date, are flagged; the key
            // string uses only PROPERTY_ID and Res_No.
            bool[] RESMSTPrim = new bool[18]; RESMSTPrim[0] = true; RESMSTPrim[1] = true; RESMSTPrim[2] = true; RESMSTPrim[3] = true; RESMSTPrim[4] = true;
            // No column is marked required.
            bool[] RESMSTRequ = new bool[18];
            // Eighteen columns, indexes 0 to 17, so Fields is 17.
            Fields = 17;
            string[] RESMSTKeys1 = new string[1];RESMSTKeys1[0] = "PROPERTY_ID,Res_No";
            bool[] RESMSTPrims = new bool[1]; RESMSTPrims[0] = true;
            bool[] RESMSTAssending = new bool[1];RESMSTAssending[0] = true;
            NOI = 1;
            string[] RESMSTIndxFields = new string[1]; RESMSTIndxFields[0] = "FO_Reservation_INDX";
            data_table = "FO_Reservation";
            this.updateFile(data_table, Fields, RESMST, RESMSTTyp, RESMSTSiz, RESMSTPrim, RESMSTRequ, NOI, RESMSTIndxFields, RESMSTKeys1, RESMSTPrims, RESMSTAssending);

            // FO_Reservation_Detail
            string[] RESDTL = new string[9]; RESDTL[0] = "PROPERTY_ID"; RESDTL[1] = "Res_No"; RESDTL[2] = "DT"; RESDTL[3] = "Room_Type"; RESDTL[4] = "Tot_Rooms"; 
            // Meal_Plan (8) is the last of nine columns.
            RESDTL[5] = "Adult"; RESDTL[6] = "Minor"; RESDTL[7] = "Tariff"; RESDTL[8] = "Meal_Plan";
            // Room_Type is IntegerData here, unlike the text Room_Type column in FO_ROOM_TYPE_MST.
            string[] RESDTLTyp = new string[9]; RESDTLTyp[0] = "IntegerData"; RESDTLTyp[1] = "TextData"; RESDTLTyp[2] = "DateData"; RESDTLTyp[3] = "IntegerData"; RESDTLTyp[4] = "IntegerData";
            // Adult and Minor are IntegerData, and Tariff (7) is DoubleData.
            RESDTLTyp[5] = "IntegerData"; RESDTLTyp[6] = "IntegerData"; RESDTLTyp[7] = "DoubleData"; RESDTLTyp[8] = "TextData";
            // Every column takes 8 except Res_No, which takes 20.
            int[] RESDTLSiz = new int[9]; RESDTLSiz[0] = 8; RESDTLSiz[1] = 20; RESDTLSiz[2] = 8; RESDTLSiz[3] = 8; RESDTLSiz[4] = 8; RESDTLSiz[5] = 8;
            RESDTLSiz[6] = 8; RESDTLSiz[7] = 8; RESDTLSiz[8] = 8;
            // PROPERTY_ID, Res_No, DT and Room_Type are flagged.
            bool[] RESDTLPrim = new bool[9]; RESDTLPrim[0] = true; RESDTLPrim[1] = true; RESDTLPrim[2] = true; RESDTLPrim[3] = true;
            // No column is marked required.
            bool[] RESDTLRequ = new bool[9];
            // Nine columns, indexes 0 to 8, so Fields is 8.
            Fields = 8;
            // Room_Type is part of the key, so rows of one reservation are distinct by room type.
            string[] RESDTLKeys1 = new string[1]; RESDTLKeys1[0] = "PROPERTY_ID,Res_No,Room_Type";
            bool[] RESDTLPrims = new bool[1]; RESDTLPrims[0] = true;
            bool[] RESDTLAssending = new bool[1]; RESDTLAssending[0] = true;
            NOI = 1;
            string[] RESDTLIndxFields = new string[1]; RESDTLIndxFields[0] = "FO_Reservation_Detail_INDX";
            data_table = "FO_Reservation_Detail";
            this.updateFile(data_table, Fields, RESDTL, RESDTLTyp, RESDTLSiz, RESDTLPrim, RESDTLRequ, NOI, RESDTLIndxFields, RESDTLKeys1, RESDTLPrims, RESDTLAssending);

            // FO_Room_Rate
            string[] RMRAT = new string[10]; RMRAT[0] = "PROPERTY_ID"; RMRAT[1] = "Room_No"; RMRAT[2] = "EP_Single"; RMRAT[3] = "CP_Single"; RMRAT[4] = "MAP_Single";
            // Columns 6 to 9 repeat the same four plans for double.
            RMRAT[5] = "AP_Single"; RMRAT[6] = "EP_Double"; RMRAT[7] = "CP_Double"; RMRAT[8] = "MAP_Double"; RMRAT[9] = "AP_Double";
            // Eight rate columns, four plans each for single and double, all DoubleData.
            string[] RMRATTyp = new string[10]; RMRATTyp[0] = "IntegerData"; RMRATTyp[1] = "TextData"; RMRATTyp[2] = "DoubleData"; RMRATTyp[3] = "DoubleData"; RMRATTyp[4] = "DoubleData"; RMRATTyp[5] = "DoubleData";
            RMRATTyp[6] = "DoubleData"; RMRATTyp[7] = "DoubleData"; RMRATTyp[8] = "DoubleData"; RMRATTyp[9] = "DoubleData";
            // PROPERTY_ID and the eight rates take 8; Room_No takes 20.
            int[] RMRATSiz = new int[10]; RMRATSiz[0] = 8; RMRATSiz[1] = 20; RMRATSiz[2] = 8; RMRATSiz[3] = 8; RMRATSiz[4] = 8; RMRATSiz[5] = 8;
            RMRATSiz[6] = 8; RMRATSiz[7] = 8; RMRATSiz[8] = 8; RMRATSiz[9] = 8;
            // Only PROPERTY_ID, Room_No, EP_Single and CP_Single are flagged; the key string uses
            // the first two.
            bool[] RMRATPrim = new bool[10]; RMRATPrim[0] = true; RMRATPrim[1] = true; RMRATPrim[2] = true; RMRATPrim[3] = true;
            // No column is marked required.
            bool[] RMRATRequ = new bool[10];
            // Ten columns, indexes 0 to 9, so Fields is 9.
            Fields = 9;
            string[] RMRATKeys1 = new string[1]; RMRATKeys1[0] = "PROPERTY_ID,Room_No";
            bool[] RMRATPrims = new bool[1]; RMRATPrims[0] = true;
            bool[] RMRATAssending = new bool[1]; RMRATAssending[0] = true;
            NOI = 1;
            string[] RMRATIndxFields = new string[1]; RMRATIndxFields[0] = "FO_Room_Rate_INDX";
            data_table = "FO_Room_Rate";
            this.updateFile(data_table, Fields, RMRAT, RMRATTyp, RMRATSiz, RMRATPrim, RMRATRequ, NOI, RMRATIndxFields, RMRATKeys1, RMRATPrims, RMRATAssending);

            // FO_TALLY_LINK
            string[] FVChr = new string[4]; FVChr[0] = "Voucher_Posting"; FVChr[1] = "Ledger_On"; FVChr[2] = "Path"; FVChr[3] = "OP";
            string[] FVChrTyp = new string[4]; FVChrTyp[0] = "TextData"; FVChrTyp[1] = "TextData"; FVChrTyp[2] = "TextData"; FVChrTyp[3] = "TextData";
            // Voucher_Posting, Ledger_On and OP are one-character text; Path allows 100.
            int[] FVChrSiz = new int[4]; FVChrSiz[0] = 1; FVChrSiz[1] = 1; FVChrSiz[2] = 100; FVChrSiz[3] = 1;
            // No column is flagged in Prim or Requ, and NOI is 0 below.
            bool[] FVChrPrim = new bool[4];
            bool[] FVChrRequ = new bool[4];
            // Four columns, indexes 0 to 3, so Fields is 3.
            Fields = 3;
            string[] FVChrKeys1 = new string[1];
            bool[] FVChrPrims = new bool[1];
            bool[] FVChrAssending = new bool[1];
            NOI = 0;
            string[] FVChrIndxFields = new string[1];
            data_table = "FO_TALLY_LINK";
            this.updateFile(data_table, Fields, FVChr, FVChrTyp, FVChrSiz, FVChrPrim, FVChrRequ, NOI, FVChrIndxFields, FVChrKeys1, FVChrPrims, FVChrAssending);

            // FO_TALLY_LINK_TRN
            string[] FTLink = new string[4]; FTLink[0] = "CODE"; FTLink[1] = "LEDGER"; FTLink[2] = "FLAG"; FTLink[3] = "OP";
            string[] FTLinkTyp = new string[4]; FTLinkTyp[0] = "TextData"; FTLinkTyp[1] = "TextData"; FTLinkTyp[2] = "TextData"; FTLinkTyp[3] = "TextData";
            // LEDGER allows 150 characters and CODE 40. FLAG and OP are one character.
            int[] FTLinkSiz = new int[4]; FTLinkSiz[0] = 40; FTLinkSiz[1] = 150; FTLinkSiz[2] = 1; FTLinkSiz[3] = 1;
            // Nothing is flagged in Prim or Requ.
            bool[] FTLinkPrim = new bool[4];
            bool[] FTLinkRequ = new bool[4];
            // Four columns, indexes 0 to 3, so Fields is 3.
            Fields = 3;
            string[] FTLinkKeys1 = new string[1];
            bool[] FTLinkPrims = new bool[1];
            bool[] FTLinkAssending = new bool[1];
            NOI = 0;
            string[] FTLinkIndxFields = new string[1];
            data_table = "FO_TALLY_LINK_TRN";
            this.updateFile(data_table, Fields, FTLink, FTLinkTyp, FTLinkSiz, FTLinkPrim, FTLinkRequ, NOI, FTLinkIndxFields, FTLinkKeys1, FTLinkPrims, FTLinkAssending);

            // FO_TAX_TEMPLATE
            string[] FTTAX = new string[3]; FTTAX[0] = "From_Amount"; FTTAX[1] = "To_Amount"; FTTAX[2] = "TAXID";
            // From_Amount and To_Amount are DoubleData. No column is flagged and NOI is 0, so
            // ranges get no key from this call.
            string[] FTTAXTyp = new string[3]; FTTAXTyp[0] = "DoubleData"; FTTAXTyp[1] = "DoubleData"; FTTAXTyp[2] = "IntegerData"; 
            // All three columns take 8.
            int[] FTTAXSiz = new int[3]; FTTAXSiz[0] = 8; FTTAXSiz[1] = 8; FTTAXSiz[2] = 8;
            bool[] FTTAXPrim = new bool[3];
            bool[] FTTAXRequ = new bool[3];
            // Three columns, indexes 0 to 2, so Fields is 2.
            Fields = 2;
            string[] FTTAXKeys1 = new string[1];
            bool[] FTTAXPrims = new bool[1];
            bool[] FTTAXAssending = new bool[1];
            NOI = 0;
            string[] FTTAXIndxFields = new string[1];
            data_table = "FO_TAX_TEMPLATE";
            this.updateFile(data_table, Fields, FTTAX, FTTAXTyp, FTTAXSiz, FTTAXPrim, FTTAXRequ, NOI, FTTAXIndxFields, FTTAXKeys1,FTTAXPrims, FTTAXAssending);

            // FO Folio_Master
            string[] FolioMstFld = new string[3]; FolioMstFld[0] = "ID"; FolioMstFld[1] = "Name"; FolioMstFld[2] = "No";
            string[] FolioMstTyp = new string[3]; FolioMstTyp[0] = "IntegerData"; FolioMstTyp[1] = "TextData"; FolioMstTyp[2] = "IntegerData";
            // Name allows 20 characters.
            int[] FolioMstSiz = new int[3]; FolioMstSiz[0] = 8; FolioMstSiz[1] = 20; FolioMstSiz[2] = 8;
            // Only ID is flagged and required, and the key is ID alone.
            bool[] FolioMstPrim = new bool[3]; FolioMstPrim[0] = true;
            bool[] FolioMstRequ = new bool[3]; FolioMstRequ[0] = true;
            // Three columns, indexes 0 to 2, so Fields is 2.
            Fields = 2;
            string[] FolioMstKeys1 = new string[1]; FolioMstKeys1[0] = "ID";
            bool[] FolioMstPrims = new bool[1]; FolioMstPrims[0] = true;
            bool[] FolioMstAssending = new bool[1]; FolioMstAssending[0] = true;
            NOI = 1;
            string[] FolioMstIndxFields = new string[1]; FolioMstIndxFields[0] = "FO_Folio_Master_INDX";
            data_table = "FO_Folio_Master";
            this.updateFile(data_table, Fields, FolioMstFld, FolioMstTyp, FolioMstSiz, FolioMstPrim, FolioMstRequ, NOI, FolioMstIndxFields, FolioMstKeys1, FolioMstPrims, FolioMstAssending);

            // FO_Folio_detail
            string[] FolioDetFld = new string[4]; FolioDetFld[0] = "ID"; FolioDetFld[1] = "Prefix"; FolioDetFld[2] = "Head"; FolioDetFld[3] = "SN";
            // ID, Head and SN are IntegerData; Prefix is the one text column.
            string[] FolioDetTyp = new string[4]; FolioDetTyp[0] = "IntegerData"; FolioDetTyp[1] = "TextData"; FolioDetTyp[2] = "IntegerData"; FolioDetTyp[3] = "IntegerData";
            // Prefix is limited to two characters.
            int[] FolioDetSiz = new int[4]; FolioDetSiz[0] = 8; FolioDetSiz[1] = 2; FolioDetSiz[2] = 8; FolioDetSiz[3] = 8;
            // No column is flagged and NOI is 0, so detail rows get no key from this call.
            bool[] FolioDetPrim = new bool[4];
            bool[] FolioDetRequ = new bool[4];
            // Four columns, indexes 0 to 3, so Fields is 3.
            Fields = 3;
            string[] FolioDetKeys1 = new string[1];
            bool[] FolioDetPrims = new bool[1];
            bool[] FolioDetAssending = new bool[1];
            NOI = 0;
            string[] FolioDetIndxFields = new string[1];
            data_table = "FO_Folio_Detail";
            this.updateFile(data_table, Fields, FolioDetFld, FolioDetTyp, FolioDetSiz, FolioDetPrim, FolioDetRequ, NOI, FolioDetIndxFields, FolioDetKeys1, FolioDetPrims, FolioDetAssending);

            // FO_CFORM
            string[] cfmfield = new string[17];
            // Nationality, Arrived_From and Proceed_to (2 to 4) are text of width 50, and
            // Stay_Duration (5) is text of width 8.
            cfmfield[0] = "PROPERTY_ID";cfmfield[1] = "Ref_No";cfmfield[2] = "Nationality";cfmfield[3] = "Arrived_From";cfmfield[4] = "Proceed_to";cfmfield[5] = "Stay_Duration";cfmfield[6] = "PassPort_No";
            // Visa_Type and Visa_RegNo (10, 11) take 30 each, and Visa_Issue_Place (12) 50.
            cfmfield[7] = "PIssue_Place";cfmfield[8] = "PIssue_Date";cfmfield[9] = "PExpiry_Date";cfmfield[10] = "Visa_Type";cfmfield[11] = "Visa_RegNo";cfmfield[12] = "Visa_Issue_Place";cfmfield[13] = "Visa_Issue_Date";
            // GR_No (15) is text of width 20, matching GR_NO in FO_CHECKIN.
            cfmfield[14] = "Visa_Expiry_Date";cfmfield[15] = "GR_No";cfmfield[16] = "DT";
            string[] cfmTyp = new string[17];
            // The passport and visa dates are TextData with size 12, not DateData; only DT (16) is
            // DateData.
            cfmTyp[0] = "IntegerData";cfmTyp[1] = "TextData";cfmTyp[2] = "TextData";cfmTyp[3] = "TextData";cfmTyp[4] = "TextData";cfmTyp[5] = "TextData";cfmTyp[6] = "TextData";
            cfmTyp[7] = "TextData";cfmTyp[8] = "TextData";cfmTyp[9] = "TextData";cfmTyp[10] = "TextData";cfmTyp[11] = "TextData";cfmTyp[12] = "TextData";cfmTyp[13] = "TextData";
            cfmTyp[14] = "TextData";cfmTyp[15] = "TextData";cfmTyp[16] = "DateData";
            int[] cfmSiz = new int[17];
            // PassPort_No (6) allows 50, and Ref_No (1) 20.
            cfmSiz[0] = 8;cfmSiz[1] = 20;cfmSiz[2] = 50;cfmSiz[3] = 50;cfmSiz[4] = 50;cfmSiz[5] = 8;cfmSiz[6] = 50;
            cfmSiz[7] = 50;cfmSiz[8] = 12;cfmSiz[9] = 12;cfmSiz[10] = 30;cfmSiz[11] = 30;cfmSiz[12] = 50;cfmSiz[13] = 12;
            cfmSiz[14] = 12;cfmSiz[15] = 20;cfmSiz[16] = 8;
            // The flags for this table are set on the next line rather than inline.
            bool[] cfmPrim = new bool[17];
            // PROPERTY_ID and Ref_No are flagged, matching the key string.
            cfmPrim[0] = true;cfmPrim[1] = true;
            // No column is marked required.
            bool[] cfmRequ = new bool[17];
            // Seventeen columns, indexes 0 to 16, so Fields is 16.
            Fields = 16;
            string[] cfmkey = new string[1];cfmkey[0] = "PROPERTY_ID,Ref_No";
            bool[] cfmkeyPrim = new bool[1];cfmkeyPrim[0] = true;
            bool[] cfmkeyAsc = new bool[1];cfmkeyAsc[0] = true;
            NOI = 1;
            string[] cfmIntxField = new string[1];cfmIntxField[0] = "FO_CFORM_Detail_INDX";
            data_table = "FO_CFORM_Detail";
            this.updateFile(data_table, Fields, cfmfield, cfmTyp, cfmSiz, cfmPrim, cfmRequ, NOI, cfmIntxField, cfmkey, cfmkeyPrim, cfmkeyAsc);

            // FO_D_ITEM_TRN
            string[] D_IFields = new string[18];D_IFields[0] = "PROPERTY_ID";D_IFields[1] = "DT";D_IFields[2] = "ORDER_NO";D_IFields[3] = "S_NO";D_IFields[4] = "ITEMID";D_IFields[5] = "ITEM_NAME";D_IFields[6] = "ITEM_QTY";
            // ITEM_TAX1 to ITEM_TAX4 (12 to 15) are four separate tax columns.
            D_IFields[7] = "ITEM_RATE";D_IFields[8] = "ITEM_AMT";D_IFields[9] = "ITEM_DISC";D_IFields[10] = "TAXID";D_IFields[11] = "ITEM_REMARK";D_IFields[12] = "ITEM_TAX1";D_IFields[13] = "ITEM_TAX2";D_IFields[14] = "ITEM_TAX3";D_IFields[15] = "ITEM_TAX4";
            // Order_Rate (16) is DoubleData and TAX_TYPE (17) one character wide.
            D_IFields[16] = "Order_Rate";D_IFields[17] = "TAX_TYPE";
            // ITEMID is IntegerData with size 20. Rate, amount and the four tax columns are
            // CurrencyData, while quantity and discount are DoubleData.
            string[] D_ITyp = new string[18];D_ITyp[0] = "IntegerData";D_ITyp[1] = "DateData";D_ITyp[2] = "TextData";D_ITyp[3] = "IntegerData";D_ITyp[4] = "IntegerData";D_ITyp[5] = "TextData";D_ITyp[6] = "DoubleData";
            // ITEM_RATE and ITEM_AMT are CurrencyData, ITEM_DISC DoubleData and TAXID IntegerData.
            D_ITyp[7] = "CurrencyData";D_ITyp[8] = "CurrencyData";D_ITyp[9] = "DoubleData";D_ITyp[10] = "IntegerData"; D_ITyp[11] = "TextData"; D_ITyp[12] = "CurrencyData"; D_ITyp[13] = "CurrencyData"; D_ITyp[14] = "CurrencyData";
            D_ITyp[15] = "CurrencyData"; D_ITyp[16] = "DoubleData"; D_ITyp[17] = "TextData";
            // ITEM_NAME allows 60 characters.
            int[] D_ISiz = new int[18];D_ISiz[0] = 8;D_ISiz[1] = 8;D_ISiz[2] = 20;D_ISiz[3] = 8;D_ISiz[4] = 20;D_ISiz[5] = 60;
            // ITEM_REMARK allows 50, and the four tax columns take 8 each.
            D_ISiz[6] = 8;D_ISiz[7] = 8;D_ISiz[8] = 8;D_ISiz[9] = 8;D_ISiz[10] = 8;D_ISiz[11] = 50;D_ISiz[12] = 8;D_ISiz[13] = 8;D_ISiz[14] = 8;
            D_ISiz[15] = 8; D_ISiz[16] = 8; D_ISiz[17] = 1;
            // The first six columns, including ITEM_NAME, are flagged; the key string uses five of
            // them.
            bool[] D_IPrim = new bool[18]; D_IPrim[0] = true; D_IPrim[1] = true; D_IPrim[2] = true; D_IPrim[3] = true; D_IPrim[4] = true; D_IPrim[5] = true;
            // No column is marked required.
            bool[] D_IRequ = new bool[18];
            // Eighteen columns, indexes 0 to 17, so Fields is 17.
            Fields = 17;
            // S_NO and ITEMID in the key let one order carry several item rows.
            string[] D_Ikey1 = new string[1];D_Ikey1[0] = "PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID";
            bool[] D_Ikeypm = new bool[1];D_Ikeypm[0] = true;
            bool[] D_Ikeyasc = new bool[1];D_Ikeyasc[0] = true;
            NOI = 1;
            string[] D_IindFlds = new string[1];D_IindFlds[0] = "FO_D_ITEM_TRN_INDX";
            data_table = "FO_D_ITEM_TRN";
            this.updateFile(data_table, Fields, D_IFields, D_ITyp, D_ISiz, D_IPrim, D_IRequ, NOI, D_IindFlds, D_Ikey1, D_Ikeypm, D_Ikeyasc);


            // FO_D_ORDER_TRN
            string[] D_TRFields = new string[16];D_TRFields[0] = "PROPERTY_ID";D_TRFields[1] = "DT";D_TRFields[2] = "ORDER_NO";D_TRFields[3] = "Tbl";D_TRFields[4] = "Stw";D_TRFields[5] = "Room";
            // GUEST and NC_Guest (8, 9) are text, and Total (14) is DoubleData.
            D_TRFields[6] = "Pax";D_TRFields[7] = "STS";D_TRFields[8] = "GUEST";D_TRFields[9] = "NC_Guest";D_TRFields[10] = "Remark";D_TRFields[11] = "Time";D_TRFields[12] = "UID";D_TRFields[13] = "Bill_No"; D_TRFields[14] = "Total"; D_TRFields[15] = "DV_Time";
            // Pax is IntegerData, and Time and DV_Time are DateData.
            string[] D_TRTyp = new string[16];D_TRTyp[0] = "IntegerData";D_TRTyp[1] = "DateData";D_TRTyp[2] = "TextData";D_TRTyp[3] = "TextData";D_TRTyp[4] = "TextData";
            // Pax (6) is IntegerData; STS (7) is text.
            D_TRTyp[5] = "TextData";D_TRTyp[6] = "IntegerData";D_TRTyp[7] = "TextData";D_TRTyp[8] = "TextData";D_TRTyp[9] = "TextData";D_TRTyp[10] = "TextData";D_TRTyp[11] = "DateData";D_TRTyp[12] = "TextData";
            D_TRTyp[13] = "TextData"; D_TRTyp[14] = "DoubleData"; D_TRTyp[15] = "DateData";
            // ORDER_NO and Tbl take 20, Stw 10.
            int[] D_TRSiz = new int[16];D_TRSiz[0] = 8;D_TRSiz[1] = 8;D_TRSiz[2] = 20;D_TRSiz[3] = 20;D_TRSiz[4] = 10;
            // NC_Guest and Remark allow 50, UID 10 and Bill_No 20.
            D_TRSiz[5] = 20;D_TRSiz[6] = 8;D_TRSiz[7] = 1;D_TRSiz[8] = 20;D_TRSiz[9] = 50;D_TRSiz[10] = 50;D_TRSiz[11] = 8;D_TRSiz[12] = 10; D_TRSiz[13] = 20;D_TRSiz[14] = 8;D_TRSiz[15] = 8;
            // PROPERTY_ID, DT and ORDER_NO are flagged, matching the key string.
            bool[] D_TRPrim = new bool[16]; D_TRPrim[0] = true; D_TRPrim[1] = true; D_TRPrim[2] = true;
            // No column is marked required.
            bool[] D_TRRequ = new bool[16];
            // Sixteen columns, indexes 0 to 15, so Fields is 15.
            Fields = 15;
            string[] D_TRkey1 = new string[1];D_TRkey1[0] = "PROPERTY_ID,DT,ORDER_NO";
            bool[] D_TRkeypm = new bool[1];D_TRkeypm[0] = true;
            bool[] D_TRkeyasc = new bool[1];D_TRkeyasc[0] = true;
            NOI = 1;
            // The index name appends _ORDER after _INDX.
            string[] D_TRindFlds = new string[1];D_TRindFlds[0] = "FO_D_ORDER_TRN_INDX_ORDER";
            data_table = "FO_D_ORDER_TRN";
            this.updateFile(data_table, Fields, D_TRFields, D_TRTyp, D_TRSiz, D_TRPrim, D_TRRequ, NOI, D_TRindFlds, D_TRkey1, D_TRkeypm, D_TRkeyasc);


            // FO_D_BILLTRN
            string[] F_BFields = new string[26];F_BFields[0] = "PROPERTY_ID";F_BFields[1] = "DT";F_BFields[2] = "BILL_NO";F_BFields[3] = "Taxable";F_BFields[4] = "NonTaxable";
            // TAX1 to TAX4 (5 to 8) are followed by ROUNDOFF and TOTAL.
            F_BFields[5] = "TAX1";F_BFields[6] = "TAX2";F_BFields[7] = "TAX3";F_BFields[8] = "TAX4";F_BFields[9] = "ROUNDOFF";F_BFields[10] = "TOTAL";F_BFields[11] = "STS";F_BFields[12] = "IPADD";F_BFields[13] = "Remark";
            // Tbl, Stw, Room and Pax (20 to 23) repeat columns of FO_D_ORDER_TRN.
            F_BFields[14] = "UID";F_BFields[15] = "Time";F_BFields[16] = "GUEST";F_BFields[17] = "DISC";F_BFields[18] = "SUB_TOTAL";F_BFields[19] = "DV_Time";F_BFields[20] = "Tbl";F_BFields[21] = "Stw";F_BFields[22] = "Room";F_BFields[23] = "Pax";F_BFields[24] = "Tender";F_BFields[25] = "Head"; 
            // Every amount column is CurrencyData, including TOTAL, ROUNDOFF and Tender.
            string[] F_BTyp = new string[26];F_BTyp[0] = "IntegerData";F_BTyp[1] = "DateData";F_BTyp[2] = "TextData";F_BTyp[3] = "CurrencyData";F_BTyp[4] = "CurrencyData";F_BTyp[5] = "CurrencyData";F_BTyp[6] = "CurrencyData";
            // STS through UID (11 to 14) are text.
            F_BTyp[7] = "CurrencyData";F_BTyp[8] = "CurrencyData";F_BTyp[9] = "CurrencyData";F_BTyp[10] = "CurrencyData";F_BTyp[11] = "TextData";F_BTyp[12] = "TextData";F_BTyp[13] = "TextData";F_BTyp[14] = "TextData";
            // Time and DV_Time (15, 19) are DateData.
            F_BTyp[15] = "DateData";F_BTyp[16] = "TextData";F_BTyp[17] = "CurrencyData";F_BTyp[18] = "CurrencyData"; F_BTyp[19] = "DateData"; F_BTyp[20] = "TextData"; F_BTyp[21] = "TextData"; F_BTyp[22] = "TextData";
            // Pax (23) is IntegerData and Head (25) text.
            F_BTyp[23] = "IntegerData"; F_BTyp[24] = "CurrencyData"; F_BTyp[25] = "TextData";
            int[] F_BSiz = new int[26];F_BSiz[0] = 8;F_BSiz[1] = 8;F_BSiz[2] = 20;F_BSiz[3] = 8;F_BSiz[4] = 8;F_BSiz[5] = 8;F_BSiz[6] = 8;
            // STS is one character, IPADD 20, Remark 50 and UID 10.
            F_BSiz[7] = 8;F_BSiz[8] = 8;F_BSiz[9] = 8;F_BSiz[10] = 8;F_BSiz[11] = 1;F_BSiz[12] = 20;F_BSiz[13] = 50;F_BSiz[14] = 10;
            // Stw takes 30 here, wider than its 10 in FO_D_ORDER_TRN.
            F_BSiz[15] = 8;F_BSiz[16] = 20;F_BSiz[17] = 8;F_BSiz[18] = 8;F_BSiz[19] = 8; F_BSiz[20] = 20; F_BSiz[21] = 30; F_BSiz[22] = 20; F_BSiz[23] = 8; F_BSiz[24] = 8; F_BSiz[25] = 1;
            // PROPERTY_ID, DT and BILL_NO are flagged, matching the key string.
            bool[] F_BPrim = new bool[26]; F_BPrim[0] = true; F_BPrim[1] = true; F_BPrim[2] = true;
            // No column is marked required.
            bool[] F_BRequ = new bool[26];
            // Twenty-six columns, indexes 0 to 25, so Fields is 25.
            Fields = 25;
            string[] F_Bkey1 = new string[1];F_Bkey1[0] = "PROPERTY_ID,DT,BILL_NO";
            bool[] F_Bkeypm = new bool[1];F_Bkeypm[0] = true;
            bool[] F_Bkeyasc = new bool[1];F_Bkeyasc[0] = true;
            NOI = 1;
            string[] F_BindFlds = new string[1];F_BindFlds[0] = "FO_D_BILL_TRN_INDX";
            data_table = "FO_D_BILL_TRN";
            this.updateFile(data_table, Fields, F_BFields, F_BTyp, F_BSiz, F_BPrim, F_BRequ, NOI, F_BindFlds, F_Bkey1, F_Bkeypm, F_Bkeyasc);

            // FO_D_BILL_TRN_MOD
            string[] D_MFields = new string[27]; D_MFields[0] = "PROPERTY_ID"; D_MFields[1] = "DT";D_MFields[2] = "BILL_NO";D_MFields[3] = "Taxable";D_MFields[4] = "NonTaxable";
            // This layout repeats FO_D_BILL_TRN at indexes 0 to 25 and appends SNO at 26.
            D_MFields[5] = "TAX1";D_MFields[6] = "TAX2";D_MFields[7] = "TAX3";D_MFields[8] = "TAX4";D_MFields[9] = "ROUNDOFF";D_MFields[10] = "TOTAL";D_MFields[11] = "STS";D_MFields[12] = "IPADD";D_MFields[13] = "Remark";
            // Indexes 14 to 25 match FO_D_BILL_TRN.
            D_MFields[14] = "UID";D_MFields[15] = "Time";D_MFields[16] = "GUEST";D_MFields[17] = "DISC";D_MFields[18] = "SUB_TOTAL";D_MFields[19] = "DV_Time";D_MFields[20] = "Tbl";D_MFields[21] = "Stw";D_MFields[22] = "Room";D_MFields[23] = "Pax";D_MFields[24] = "Tender"; D_MFields[25] = "Head";
            // SNO is the only column added.
            D_MFields[26] = "SNO";
            string[] D_MTyp = new string[27]; D_MTyp[0] = "IntegerData"; D_MTyp[1] = "DateData";D_MTyp[2] = "TextData";D_MTyp[3] = "CurrencyData";D_MTyp[4] = "CurrencyData";D_MTyp[5] = "CurrencyData";D_MTyp[6] = "CurrencyData";
            D_MTyp[7] = "CurrencyData";D_MTyp[8] = "CurrencyData";D_MTyp[9] = "CurrencyData";D_MTyp[10] = "CurrencyData";D_MTyp[11] = "TextData";D_MTyp[12] = "TextData";D_MTyp[13] = "TextData";D_MTyp[14] = "TextData";
            D_MTyp[15] = "DateData";D_MTyp[16] = "TextData";D_MTyp[17] = "CurrencyData";D_MTyp[18] = "CurrencyData";D_MTyp[19] = "DateData"; D_MTyp[20] = "TextData"; D_MTyp[21] = "TextData"; D_MTyp[22] = "TextData";D_MTyp[23] = "IntegerData"; D_MTyp[24] = "CurrencyData"; D_MTyp[25] = "TextData";
            // SNO is IntegerData.
            D_MTyp[26] = "IntegerData";
            int[] D_MSiz = new int[27]; D_MSiz[0] = 8; D_MSiz[1] = 8;D_MSiz[2] = 20;D_MSiz[3] = 8;D_MSiz[4] = 8;D_MSiz[5] = 8;D_MSiz[6] = 8;
            D_MSiz[7] = 8;D_MSiz[8] = 8;D_MSiz[9] = 8;D_MSiz[10] = 8;D_MSiz[11] = 1;D_MSiz[12] = 20;D_MSiz[13] = 50;D_MSiz[14] = 10;
            D_MSiz[15] = 8;D_MSiz[16] = 20;D_MSiz[17] = 8;D_MSiz[18] = 8;D_MSiz[19] = 8; D_MSiz[20] = 20; D_MSiz[21] = 30; D_MSiz[22] = 20; D_MSiz[23] = 8; D_MSiz[24] = 8; D_MSiz[25] = 1;
            // SNO takes 8.
            D_MSiz[26] = 8;
            // SNO (26) is flagged along with the three bill columns.
            bool[] D_MPrim = new bool[27]; D_MPrim[0] = true; D_MPrim[1] = true; D_MPrim[2] = true; D_MPrim[26] = true;
            // No column is marked required.
            bool[] D_MRequ = new bool[27];
            // Twenty-seven columns, indexes 0 to 26, so Fields is 26.
            Fields = 26;
            // SNO joins the key, so versions of one bill are distinct by SNO.
            string[] D_Mkey1 = new string[1]; D_Mkey1[0] = "PROPERTY_ID,DT,BILL_NO,SNO";
            bool[] D_Mkeypm = new bool[1]; D_Mkeypm[0] = true;
            bool[] D_Mkeyasc = new bool[1]; D_Mkeyasc[0] = true;
            NOI = 1;
            string[] D_MindFlds = new string[1]; D_MindFlds[0] = "FO_D_BILL_TRN_MOD_INDX";
            data_table = "FO_D_BILL_TRN_MOD";
            // The D_M arrays are newly built, so no F_B array is shared with this call.
            this.updateFile(data_table, Fields, D_MFields, D_MTyp, D_MSiz, D_MPrim, D_MRequ, NOI, D_MindFlds, D_Mkey1, D_Mkeypm, D_Mkeyasc);

            // FO_D_REC_TRN
            string[] D_BillFld = new string[11];D_BillFld[0] = "PROPERTY_ID";D_BillFld[1] = "DT";D_BillFld[2] = "BILL_NO";
            // SETT_TYP (5) is one character and GCODE (6) is text of width 12.
            D_BillFld[3] = "SETTID";D_BillFld[4] = "Amount";D_BillFld[5] = "SETT_TYP";D_BillFld[6] = "GCODE";
            // ROOM (10) closes the layout.
            D_BillFld[7] = "UID";D_BillFld[8] = "IPADD";D_BillFld[9] = "Remark";D_BillFld[10] = "ROOM";
            string[] D_BillTyp = new string[11];D_BillTyp[0] = "IntegerData";D_BillTyp[1] = "DateData";D_BillTyp[2] = "TextData";
            // SETTID is IntegerData, but Amount (4) is CurrencyData with size 20.
            D_BillTyp[3] = "IntegerData";D_BillTyp[4] = "CurrencyData";D_BillTyp[5] = "TextData";D_BillTyp[6] = "TextData";
            // Every column from 5 to 10 is text.
            D_BillTyp[7] = "TextData";D_BillTyp[8] = "TextData";D_BillTyp[9] = "TextData";D_BillTyp[10] = "TextData";
            int[] D_BillSiz = new int[11];D_BillSiz[0] = 8;D_BillSiz[1] = 8;D_BillSiz[2] = 20;
            D_BillSiz[3] = 10;D_BillSiz[4] = 20;D_BillSiz[5] = 1;D_BillSiz[6] = 12;
            // IPADD takes 20 and Remark 50.
            D_BillSiz[7] = 10;D_BillSiz[8] = 20 ;D_BillSiz[9] = 50;D_BillSiz[10] = 20;
            // The first five columns are flagged and NOI is 0, so this call passes no key.
            bool[] D_BillPrim = new bool[11];D_BillPrim[0] = true;D_BillPrim[1] = true;D_BillPrim[2] = true;D_BillPrim[3] = true;D_BillPrim[4] = true;
            // No column is marked required.
            bool[] D_BillRequ = new bool[11];
            // Eleven columns, indexes 0 to 10, so Fields is 10.
            Fields = 10;
            string[] D_Bkey1 = new string[1];
            bool[] D_Bkeypm = new bool[1];
            bool[] D_Bkeyasc = new bool[1];
            NOI = 0;
            // No index name is set.
            string[] D_BindFlds = new string[1];
            data_table = "FO_D_REC_TRN";
            this.updateFile(data_table, Fields, D_BillFld, D_BillTyp, D_BillSiz, D_BillPrim, D_BillRequ, NOI, D_BindFlds, D_Bkey1, D_Bkeypm, D_Bkeyasc);

            //FO_D_BILL_TAX
            D_BillFld = new string[6];D_BillFld[0] = "PROPERTY_ID";D_BillFld[1] = "DT";D_BillFld[2] = "BILL_NO";D_BillFld[3] = "TAXID";D_BillFld[4] = "TAXONAMT";D_BillFld[5] = "TAXAMT";
            // Fresh 6-entry arrays replace the 11-entry settlement arrays, so no stale entries
            // remain.
            D_BillTyp = new string[6];D_BillTyp[0] = "IntegerData";D_BillTyp[1] = "DateData";D_BillTyp[2] = "TextData";D_BillTyp[3] = "IntegerData";D_BillTyp[4] = "CurrencyData";D_BillTyp[5] = "CurrencyData";
            // BILL_NO takes 20 and TAXID 10.
            D_BillSiz = new int[6];D_BillSiz[0] = 8;D_BillSiz[1] = 8;D_BillSiz[2] = 20;D_BillSiz[3] = 10;D_BillSiz[4] = 8;D_BillSiz[5] = 8;
            // All six columns are flagged.
            D_BillPrim = new bool[6];D_BillPrim[0] = true;D_BillPrim[1] = true;D_BillPrim[2] = true;D_BillPrim[3] = true;D_BillPrim[4] = true;D_BillPrim[5] = true;
            // No column is marked required.
            D_BillRequ = new bool[6];
            // Six columns, indexes 0 to 5, so Fields is 5.
            Fields = 5;
            // Every column except the two amounts appears in the key string.
            D_Bkey1 = new string[1];D_Bkey1[0] = "PROPERTY_ID,DT,BILL_NO,TAXID";
            D_Bkeypm = new bool[1];D_Bkeypm[0] = true;
            D_Bkeyasc = new bool[1];D_Bkeyasc[0] = true;
            NOI = 1;
            D_BindFlds = new string[1];D_BindFlds[0] = "FO_D_TAX_TRN_INDX";
            // The heading says FO_D_BILL_TAX but the table name passed is FO_D_TAX_TRN.
            data_table = "FO_D_TAX_TRN";
            this.updateFile(data_table, Fields, D_BillFld, D_BillTyp, D_BillSiz, D_BillPrim, D_BillRequ, NOI, D_BindFlds, D_Bkey1, D_Bkeypm, D_Bkeyasc);

            // FO_D_ITEM_TRN_MOD
            D_IFields = new string[21];D_IFields[0] = "PROPERTY_ID";D_IFields[1] = "ITEM_NAME";D_IFields[2] = "DT";D_IFields[3] = "ORDER_NO";D_IFields[4] = "S_NO";D_IFields[5] = "ITEMID";D_IFields[6] = "ITEM_QTY";
            // ITEM_NAME sits at index 1 here, not at 5 as in FO_D_ITEM_TRN, so every column
            // between them is shifted. ITEM_TYP, SN and Bill_No are appended at 18 to 20.
            D_IFields[7] = "ITEM_RATE";D_IFields[8] = "ITEM_AMT";D_IFields[9] = "ITEM_DISC";D_IFields[10] = "TAXID";D_IFields[11] = "ITEM_REMARK";D_IFields[12] = "ITEM_TAX1";D_IFields[13] = "ITEM_TAX2";D_IFields[14] = "ITEM_TAX3";D_IFields[15] = "ITEM_TAX4";
            // ITEM_RATE to TAX_TYPE keep indexes 7 to 17 from FO_D_ITEM_TRN.
            D_IFields[16] = "Order_Rate";D_IFields[17] = "TAX_TYPE";D_IFields[18] = "ITEM_TYP";D_IFields[19] = "SN";D_IFields[20] = "Bill_No";
            // Types follow the new order: ITEM_NAME at 1 is TextData and DT at 2 DateData.
            D_ITyp = new string[21];D_ITyp[0] = "IntegerData";D_ITyp[1] = "TextData";D_ITyp[2] = "DateData";D_ITyp[3] = "TextData";D_ITyp[4] = "IntegerData";D_ITyp[5] = "IntegerData";D_ITyp[6] = "DoubleData";
            D_ITyp[7] = "CurrencyData";D_ITyp[8] = "CurrencyData";D_ITyp[9] = "DoubleData";D_ITyp[10] = "IntegerData"; D_ITyp[11] = "TextData"; D_ITyp[12] = "CurrencyData"; D_ITyp[13] = "CurrencyData"; D_ITyp[14] = "CurrencyData";
            // ITEM_TYP (18) is text, SN (19) IntegerData and Bill_No (20) text.
            D_ITyp[15] = "CurrencyData"; D_ITyp[16] = "DoubleData"; D_ITyp[17] = "TextData"; D_ITyp[18] = "TextData"; D_ITyp[19] = "IntegerData"; D_ITyp[20] = "TextData";
            // ITEM_NAME keeps width 60 at its new index 1.
            D_ISiz = new int[21];D_ISiz[0] = 8;D_ISiz[1] = 60;D_ISiz[2] = 8;D_ISiz[3] = 20;D_ISiz[4] = 8;D_ISiz[5] = 20;
            D_ISiz[6] = 8;D_ISiz[7] = 8;D_ISiz[8] = 8;D_ISiz[9] = 8;D_ISiz[10] = 8;D_ISiz[11] = 50;D_ISiz[12] = 8;D_ISiz[13] = 8;D_ISiz[14] = 8;
            // ITEM_TYP takes 1, SN 8 and Bill_No 20.
            D_ISiz[15] = 8; D_ISiz[16] = 8; D_ISiz[17] = 1; D_ISiz[18] = 1; D_ISiz[19] = 8; D_ISiz[20] = 20;
            // The first six columns and SN (19) are flagged. NOI is 0, so no key or index is
            // passed.
            D_IPrim = new bool[21]; D_IPrim[0] = true; D_IPrim[1] = true; D_IPrim[2] = true; D_IPrim[3] = true; D_IPrim[4] = true; D_IPrim[5] = true; D_IPrim[19] = true;
            // No column is marked required.
            D_IRequ = new bool[21];
            // Twenty-one columns, indexes 0 to 20, so Fields is 20.
            Fields = 20;
            D_Ikey1 = new string[1];
            D_Ikeypm = new bool[1];
            D_Ikeyasc = new bool[1];
            NOI = 0;
            D_IindFlds = new string[1];
            data_table = "FO_D_ITEM_TRN_MOD";
            this.updateFile(data_table, Fields, D_IFields, D_ITyp, D_ISiz, D_IPrim, D_IRequ, NOI, D_IindFlds, D_Ikey1, D_Ikeypm, D_Ikeyasc);

            // FO_D_KOT_TRN_MOD
            D_TRFields = new string[17];D_TRFields[0] = "PROPERTY_ID";D_TRFields[1] = "DT";D_TRFields[2] = "ORDER_NO";D_TRFields[3] = "Tbl";D_TRFields[4] = "Stw";D_TRFields[5] = "Room";
            // SNO is inserted at index 15 ahead of DV_Time, which moves from 15 to 16.
            D_TRFields[6] = "Pax";D_TRFields[7] = "STS";D_TRFields[8] = "GUEST";D_TRFields[9] = "NC_Guest";D_TRFields[10] = "Remark";D_TRFields[11] = "Time";D_TRFields[12] = "UID";D_TRFields[13] = "Bill_No"; D_TRFields[14] = "Total"; D_TRFields[15] = "SNO"; D_TRFields[16] = "DV_Time";
            // Types up to index 14 match FO_D_ORDER_TRN.
            D_TRTyp = new string[17];D_TRTyp[0] = "IntegerData";D_TRTyp[1] = "DateData";D_TRTyp[2] = "TextData";D_TRTyp[3] = "TextData";D_TRTyp[4] = "TextData";
            D_TRTyp[5] = "TextData";D_TRTyp[6] = "IntegerData";D_TRTyp[7] = "TextData";D_TRTyp[8] = "TextData";D_TRTyp[9] = "TextData";D_TRTyp[10] = "TextData";D_TRTyp[11] = "DateData";D_TRTyp[12] = "TextData";
            // SNO (15) is IntegerData and DV_Time (16) DateData.
            D_TRTyp[13] = "TextData"; D_TRTyp[14] = "DoubleData"; D_TRTyp[15] = "IntegerData"; D_TRTyp[16] = "DateData";
            D_TRSiz = new int[17];D_TRSiz[0] = 8;D_TRSiz[1] = 8;D_TRSiz[2] = 20;D_TRSiz[3] = 20;D_TRSiz[4] = 10;
            // SNO and DV_Time each take 8.
            D_TRSiz[5] = 20;D_TRSiz[6] = 8;D_TRSiz[7] = 1;D_TRSiz[8] = 20;D_TRSiz[9] = 50;D_TRSiz[10] = 50;D_TRSiz[11] = 8;D_TRSiz[12] = 10; D_TRSiz[13] = 20;D_TRSiz[14] = 8;D_TRSiz[15] = 8;D_TRSiz[16] = 8;
            // PROPERTY_ID, DT, ORDER_NO and SNO are flagged.
            D_TRPrim = new bool[17]; D_TRPrim[0] = true; D_TRPrim[1] = true; D_TRPrim[2] = true; D_TRPrim[15] = true;
            // No column is marked required.
            D_TRRequ = new bool[17];
            // Seventeen columns, indexes 0 to 16, so Fields is 16.
            Fields = 16;
            // SNO ends the key, so entries for one order are distinct only by SNO.
            D_TRkey1 = new string[1];D_TRkey1[0] = "PROPERTY_ID,DT,ORDER_NO,SNO";
            // This is the only key entry in the method whose flag and sort direction are both
            // false.
            D_TRkeypm = new bool[1];D_TRkeypm[0] = false;
            D_TRkeyasc = new bool[1];D_TRkeyasc[0] = false;
            NOI = 1;
            D_TRindFlds = new string[1];D_TRindFlds[0] = "FO_D_KOT_TRN_MOD_INDX";
            data_table = "FO_D_KOT_TRN_MOD";
            this.updateFile(data_table, Fields, D_TRFields, D_TRTyp, D_TRSiz, D_TRPrim, D_TRRequ, NOI, D_TRindFlds, D_TRkey1, D_TRkeypm, D_TRkeyasc);

            // FO_L_BILLTRN
            F_BFields = new string[23];F_BFields[0] = "PROPERTY_ID";F_BFields[1] = "DT";F_BFields[2] = "BILL_NO";F_BFields[3] = "Taxable";F_BFields[4] = "NonTaxable";
            // The laundry bill drops Tbl, Pax and Tender from the food-bill layout, so Stw, Room
            // and Head sit at 20 to 22.
            F_BFields[5] = "TAX1";F_BFields[6] = "TAX2";F_BFields[7] = "TAX3";F_BFields[8] = "TAX4";F_BFields[9] = "ROUNDOFF";F_BFields[10] = "TOTAL";F_BFields[11] = "STS";F_BFields[12] = "IPADD";F_BFields[13] = "Remark";
            // DV_Time (19) keeps its place; only the tail differs from the food bill.
            F_BFields[14] = "UID";F_BFields[15] = "Time";F_BFields[16] = "GUEST";F_BFields[17] = "DISC";F_BFields[18] = "SUB_TOTAL";F_BFields[19] = "DV_Time";F_BFields[20] = "Stw";F_BFields[21] = "Room";F_BFields[22] = "Head";
            F_BTyp = new string[23];F_BTyp[0] = "IntegerData";F_BTyp[1] = "DateData";F_BTyp[2] = "TextData";F_BTyp[3] = "CurrencyData";F_BTyp[4] = "CurrencyData";F_BTyp[5] = "CurrencyData";F_BTyp[6] = "CurrencyData";
            F_BTyp[7] = "CurrencyData";F_BTyp[8] = "CurrencyData";F_BTyp[9] = "CurrencyData";F_BTyp[10] = "CurrencyData";F_BTyp[11] = "TextData";F_BTyp[12] = "TextData";F_BTyp[13] = "TextData";F_BTyp[14] = "TextData";
            // Stw, Room and Head are text.
            F_BTyp[15] = "DateData";F_BTyp[16] = "TextData";F_BTyp[17] = "CurrencyData";F_BTyp[18] = "CurrencyData"; F_BTyp[19] = "DateData"; F_BTyp[20] = "TextData"; F_BTyp[21] = "TextData"; F_BTyp[22] = "TextData";
            // Stw keeps width 30 and Room width 20, as in the food bill.
            F_BSiz = new int[23];F_BSiz[0] = 8;F_BSiz[1] = 8;F_BSiz[2] = 20;F_BSiz[3] = 8;F_BSiz[4] = 8;F_BSiz[5] = 8;F_BSiz[6] = 8;
            F_BSiz[7] = 8;F_BSiz[8] = 8;F_BSiz[9] = 8;F_BSiz[10] = 8;F_BSiz[11] = 1;F_BSiz[12] = 20;F_BSiz[13] = 50;F_BSiz[14] = 10;
            // Head keeps width 1.
            F_BSiz[15] = 8;F_BSiz[16] = 20;F_BSiz[17] = 8;F_BSiz[18] = 8;F_BSiz[19] = 8; F_BSiz[20] = 30; F_BSiz[21] = 20; F_BSiz[22] = 1;
            // PROPERTY_ID, DT and BILL_NO are flagged, matching the key string.
            F_BPrim = new bool[23]; F_BPrim[0] = true; F_BPrim[1] = true; F_BPrim[2] = true;
            // No column is marked required.
            F_BRequ = new bool[23];
            // Twenty-three columns, indexes 0 to 22, so Fields is 22.
            Fields = 22;
            F_Bkey1 = new string[1];F_Bkey1[0] = "PROPERTY_ID,DT,BILL_NO";
            F_Bkeypm = new bool[1];F_Bkeypm[0] = true;
            F_Bkeyasc = new bool[1];F_Bkeyasc[0] = true;
            NOI = 1;
            F_BindFlds = new string[1];F_BindFlds[0] = "FO_L_BILL_TRN_INDX";
            data_table = "FO_L_BILL_TRN";
            this.updateFile(data_table, Fields, F_BFields, F_BTyp, F_BSiz, F_BPrim, F_BRequ, NOI, F_BindFlds, F_Bkey1, F_Bkeypm, F_Bkeyasc);


            // FO_L_ITEM_TRN
            D_IFields = new string[18];D_IFields[0] = "PROPERTY_ID";D_IFields[1] = "DT";D_IFields[2] = "BILL_NO";D_IFields[3] = "S_NO";D_IFields[4] = "ITEMID";D_IFields[5] = "ITEM_NAME";D_IFields[6] = "ITEM_QTY";
            // BILL_NO takes index 2, where FO_D_ITEM_TRN has ORDER_NO; the other columns keep
            // their positions.
            D_IFields[7] = "ITEM_RATE";D_IFields[8] = "ITEM_AMT";D_IFields[9] = "ITEM_DISC";D_IFields[10] = "TAXID";D_IFields[11] = "ITEM_REMARK";D_IFields[12] = "ITEM_TAX1";D_IFields[13] = "ITEM_TAX2";D_IFields[14] = "ITEM_TAX3";D_IFields[15] = "ITEM_TAX4";
            // Order_Rate and TAX_TYPE keep indexes 16 and 17.
            D_IFields[16] = "Order_Rate";D_IFields[17] = "TAX_TYPE";
            // Types are the same as FO_D_ITEM_TRN, index for index.
            D_ITyp = new string[18];D_ITyp[0] = "IntegerData";D_ITyp[1] = "DateData";D_ITyp[2] = "TextData";D_ITyp[3] = "IntegerData";D_ITyp[4] = "IntegerData";D_ITyp[5] = "TextData";D_ITyp[6] = "DoubleData";
            D_ITyp[7] = "CurrencyData";D_ITyp[8] = "CurrencyData";D_ITyp[9] = "DoubleData";D_ITyp[10] = "IntegerData"; D_ITyp[11] = "TextData"; D_ITyp[12] = "CurrencyData"; D_ITyp[13] = "CurrencyData"; D_ITyp[14] = "CurrencyData";
            D_ITyp[15] = "CurrencyData"; D_ITyp[16] = "DoubleData"; D_ITyp[17] = "TextData"; 
            // Sizes also match FO_D_ITEM_TRN, with BILL_NO taking ORDER_NO's 20.
            D_ISiz = new int[18];D_ISiz[0] = 8;D_ISiz[1] = 8;D_ISiz[2] = 20;D_ISiz[3] = 8;D_ISiz[4] = 20;D_ISiz[5] = 60;
            D_ISiz[6] = 8;D_ISiz[7] = 8;D_ISiz[8] = 8;D_ISiz[9] = 8;D_ISiz[10] = 8;D_ISiz[11] = 50;D_ISiz[12] = 8;D_ISiz[13] = 8;D_ISiz[14] = 8;
            D_ISiz[15] = 8; D_ISiz[16] = 8; D_ISiz[17] = 1;
            // The first six columns are flagged, including ITEM_NAME.
            D_IPrim = new bool[18]; D_IPrim[0] = true; D_IPrim[1] = true; D_IPrim[2] = true; D_IPrim[3] = true; D_IPrim[4] = true; D_IPrim[5] = true;
            // No column is marked required.
            D_IRequ = new bool[18];
            // Eighteen columns, indexes 0 to 17, so Fields is 17.
            Fields = 17;
            // The key matches that of FO_D_ITEM_TRN with BILL_NO in place of ORDER_NO.
            D_Ikey1 = new string[1];D_Ikey1[0] = "PROPERTY_ID,DT,BILL_NO,S_NO,ITEMID";
            D_Ikeypm = new bool[1];D_Ikeypm[0] = true;
            D_Ikeyasc = new bool[1];D_Ikeyasc[0] = true;
            NOI = 1;
            D_IindFlds = new string[1];D_IindFlds[0] = "FO_L_ITEM_TRN_INDX";
            data_table = "FO_L_ITEM_TRN";
            this.updateFile(data_table, Fields, D_IFields, D_ITyp, D_ISiz, D_IPrim, D_IRequ, NOI, D_IindFlds, D_Ikey1, D_Ikeypm, D_Ikeyasc);

            // TTFO_TMP_ROOM_Type temp table
            string[] FTMPRoom = new string[6]; FTMPRoom[0] = "Room_No"; FTMPRoom[1] = "mealplan"; FTMPRoom[2] = "adult"; FTMPRoom[3] = "child"; FTMPRoom[4] = "tariff"; FTMPRoom[5] = "taxstru";
            // adult and child are TextData here, while the reservation layout keeps the counts as
            // IntegerData.
            string[] FTMPRoomTyp = new string[6]; FTMPRoomTyp[0] = "TextData"; FTMPRoomTyp[1] = "TextData";FTMPRoomTyp[2] = "TextData";FTMPRoomTyp[3] = "TextData";FTMPRoomTyp[4] = "DoubleData"; FTMPRoomTyp[5] = "TextData";
            // Room_No takes 20; tariff (4) is DoubleData of size 8.
            int[] FTMPRoomSiz = new int[6]; FTMPRoomSiz[0] = 20; FTMPRoomSiz[1] = 10; FTMPRoomSiz[2] = 8; FTMPRoomSiz[3] = 8; FTMPRoomSiz[4] = 8; FTMPRoomSiz[5] = 10;
            // No column is flagged and NOI is 0.
            bool[] FTMPRoomPrim = new bool[6];
            bool[] FTMPRoomRequ = new bool[6];
            // Six columns, indexes 0 to 5, so Fields is 5.
            Fields = 5;
            string[] FTMPRoomKeys1 = new string[1];
            bool[] FTMPRoomPrims = new bool[1];
            bool[] FTMPRoomAssending = new bool[1];
            NOI = 0;
            string[] FTMPRoomIndxFields = new string[1];
            data_table = "TTFO_TMP_ROOM_Type";
            // This table and the two after it start with TTFO, while every other table here starts
            // with FO_.
            this.updateFile(data_table, Fields, FTMPRoom, FTMPRoomTyp, FTMPRoomSiz, FTMPRoomPrim, FTMPRoomRequ, NOI, FTMPRoomIndxFields, FTMPRoomKeys1, FTMPRoomPrims, FTMPRoomAssending);


            // FO_DT_Pax extra table
            FTMPRoom = new string[11]; FTMPRoom[0] = "Room_No"; FTMPRoom[1] = "Title"; FTMPRoom[2] = "Name"; FTMPRoom[3] = "address"; FTMPRoom[4] = "nationality"; FTMPRoom[5] = "age"; FTMPRoom[6] = "sex";
            // relation, sn, ID_TYPE and ID_NO fill 7 to 10; the FTMPRoom arrays were reallocated
            // at 11 before this.
            FTMPRoom[7] = "relation"; FTMPRoom[8] = "sn"; FTMPRoom[9] = "ID_TYPE"; FTMPRoom[10] = "ID_NO";
            // sn (8) is the only IntegerData column; age and sex are short text.
            FTMPRoomTyp = new string[11]; FTMPRoomTyp[0] = "TextData"; FTMPRoomTyp[1] = "TextData"; FTMPRoomTyp[2] = "TextData";FTMPRoomTyp[3] = "TextData";FTMPRoomTyp[4] = "TextData"; FTMPRoomTyp[5] = "TextData";
            // ID_TYPE and ID_NO are text, as in FO_Checkin_PAX_Detail.
            FTMPRoomTyp[6] = "TextData"; FTMPRoomTyp[7] = "TextData"; FTMPRoomTyp[8] = "IntegerData"; FTMPRoomTyp[9] = "TextData"; FTMPRoomTyp[10] = "TextData";
            // address allows 200 and Name 40, the same widths as Address and GUESTName in
            // FO_Checkin_PAX_Detail.
            FTMPRoomSiz = new int[11]; FTMPRoomSiz[0] = 20; FTMPRoomSiz[1] = 10; FTMPRoomSiz[2] = 40; FTMPRoomSiz[3] = 200; FTMPRoomSiz[4] = 20; FTMPRoomSiz[5] = 6; FTMPRoomSiz[6] = 6;
            // ID_TYPE and ID_NO take 20 each.
            FTMPRoomSiz[7] = 50; FTMPRoomSiz[8] = 8; FTMPRoomSiz[9] = 20; FTMPRoomSiz[10] = 20;
            // No column is flagged and NOI is 0.
            FTMPRoomPrim = new bool[11];
            FTMPRoomRequ = new bool[11];
            // Eleven columns, indexes 0 to 10, so Fields is 10.
            Fields = 10;
            FTMPRoomKeys1 = new string[1]; 
            FTMPRoomPrims = new bool[1]; 
            FTMPRoomAssending = new bool[1]; 
            NOI = 0;
            FTMPRoomIndxFields = new string[1]; 
            // The table name is TTFO_TMP_Extra_Pax_Type, not the FO_DT_Pax of the heading.
            data_table = "TTFO_TMP_Extra_Pax_Type";
            this.updateFile(data_table, Fields, FTMPRoom, FTMPRoomTyp, FTMPRoomSiz, FTMPRoomPrim, FTMPRoomRequ, NOI, FTMPRoomIndxFields, FTMPRoomKeys1, FTMPRoomPrims, FTMPRoomAssending);

            // TTFO_TMP_RES_Type temp table
            FTMPRoom = new string[6]; FTMPRoom[0] = "Room_Type"; FTMPRoom[1] = "Tot_Rooms"; FTMPRoom[2] = "Adult"; FTMPRoom[3] = "Minor"; FTMPRoom[4] = "Tariff"; FTMPRoom[5] = "Meal_Plan";
            // Room_Type and the three count columns are IntegerData, matching
            // FO_Reservation_Detail.
            FTMPRoomTyp = new string[6]; FTMPRoomTyp[0] = "IntegerData"; FTMPRoomTyp[1] = "IntegerData";FTMPRoomTyp[2] = "IntegerData";FTMPRoomTyp[3] = "IntegerData";FTMPRoomTyp[4] = "DoubleData"; FTMPRoomTyp[5] = "TextData";
            // Every column takes 8.
            FTMPRoomSiz = new int[6]; FTMPRoomSiz[0] = 8; FTMPRoomSiz[1] = 8; FTMPRoomSiz[2] = 8; FTMPRoomSiz[3] = 8; FTMPRoomSiz[4] = 8; FTMPRoomSiz[5] = 8;
            // Room_Type is flagged, but NOI is 0, so no key or index is passed.
            FTMPRoomPrim = new bool[6]; FTMPRoomPrim[0] = true;
            // No column is marked required.
            FTMPRoomRequ = new bool[6];
            // Six columns, indexes 0 to 5, so Fields is 5.
            Fields = 5;
            FTMPRoomKeys1 = new string[1];
            FTMPRoomPrims = new bool[1];
            FTMPRoomAssending = new bool[1];
            NOI = 0;
            FTMPRoomIndxFields = new string[1];
            data_table = "TTFO_TMP_RES_Type";
            // This is the last updateFile call before createprocedurefo.
            this.updateFile(data_table, Fields, FTMPRoom, FTMPRoomTyp, FTMPRoomSiz, FTMPRoomPrim, FTMPRoomRequ, NOI, FTMPRoomIndxFields, FTMPRoomKeys1, FTMPRoomPrims, FTMPRoomAssending);

            // Runs only after every updateFile call above has returned; an exception from any of
            // them leaves the procedures uncreated.
            createprocedurefo();
        }
        #endregion FO
    }
}
