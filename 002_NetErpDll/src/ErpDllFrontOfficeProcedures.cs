/*
 * Builds the SQL Server text of the front-office stored procedures and passes each text, with its
 * procedure name, to CreateProcedure in a fixed sequence. The procedures cover point-of-sale
 * billing (laundry bills, food bills, bill edits, cancellation, complimentary bills, settlement),
 * order entry and edits, check-in, room moves, receipts, payments, the day-end posting, manual
 * charges, checkout and folio splitting. One string, sql, is reused for every text, and
 * FOBillModifyNew is built in two parts that are joined before it is passed on. Several procedures
 * share number series: they read the next number from FO_Config or FO_Transaction_Head_Mst, use
 * it, then store what dbo.OrderNo returns for it. The blocks guarded by BackEnd add text only when
 * BackEnd is not "MYSQL".
 */
using System;
using System.Linq;
using System.Data.SqlClient;

namespace NetErpDll
{
    public partial class ErpDll : iErpDll
    {
        /// <summary>
        /// Holds every procedure definition for the front office in one long sequence. Some
        /// procedures depend on rows that others write: FOUNDOSETT finds room postings by the 'POS
        /// Bill: ' remark that the billing procedures write, Checkin fills in the GR_No that
        /// ReservationSave leaves empty, and Receiptedit and ReceiptCancel find the ledger row that
        /// ReceiptSave keys by receipt number. When a column or remark format changes in one
        /// procedure, search this method for the other procedures that read it.
        /// </summary>
        private void createprocedurefo()
        {
            // sql holds the text of the procedure currently being built; later blocks either
            // reassign it with = or reset it before appending with +=.
            string sql = "";
            sql = "";
            // On the MYSQL back end this branch is empty, so the T-SQL below is built only for
            // other back ends.
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // LaundryBillSaveNew saves one laundry bill from three table-valued parameters:
                // @tmpitem holds the item lines, @tmptax the tax codes passed on to
                // dbo.dblTax_Calculation, and @tmpsett the settlement lines. T-SQL requires
                // table-valued parameters to be READONLY, so the procedure reads them through
                // cursors and never changes them. It writes item rows to FO_L_ITEM_TRN and one
                // header row to FO_L_BILL_TRN, advances Fo_Config.Lbill_No, and then, for any
                // settlement whose type is 'S', posts charges to Fo_Bill_Trn against the
                // registration checked in to @ROOM.
                sql = " create  procedure [dbo].[LaundryBillSaveNew](@propertyid int,@dt datetime,@remark nvarchar(50),@ROOM NVARCHAR(20),@GUEST NVARCHAR(20),@uid nvarchar(10),@tmpitem POS_TMP_ITEM_Type readonly,@tmptax POS_TMP_TAX_TYPE readonly,@tmpsett POS_TMP_SETT_TYPE Readonly,@IPADD nvarchar(20)) \n"; 
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                // SET NOCOUNT ON stops a row-count message from being sent for each insert and
                // update, so the caller sees only the result set from select @bl.
                sql += " SET NOCOUNT ON \n";
                sql += " declare @ItemCode int,@ItemDesc nvarchar(40),@qty float,@rate float,@disc float,@taxstru nvarchar(10) \n";
                sql += " DECLARE @ORDNO NVARCHAR(20) \n";
                sql += " declare @taxcode nvarchar(10) \n";
                sql += " DECLARE @ErMessage NVARCHAR(4000) \n";
                sql += " declare @ErrorNumber  INT \n";
                sql += " declare @ErSeverity INT \n";
                sql += " declare @ErState INT \n";
                sql += " declare @ErrorLine  INT \n";
                sql += " declare @ErrorProcedure  NVARCHAR(200) \n";
                sql += " declare @taxtype int \n";
                sql += " declare @tax1 money \n";
                sql += " declare @tax2 money \n";
                sql += " declare @tax3 money \n";
                sql += " declare @tax4 money \n";
                sql += " declare @tax money \n";
                sql += " declare @taxTmp int \n";
                sql += " declare @taxable money \n";
                sql += " declare @nontaxable money \n";
                sql += " declare @TTyp nvarchar(1) \n";
                sql += " DECLARE @SN INT \n";
                sql += " DECLARE @dtt datetime \n";
                sql += " declare @BillNo nvarchar(20) \n";
                sql += " declare @tax1tot money \n";
                sql += " declare @tax2tot money \n";
                sql += " declare @tax3tot money \n";
                sql += " declare @tax4tot money \n";
                sql += " declare @total money \n";
                sql += " declare @amt money \n";
                sql += " declare @totDisc money \n";
                sql += " declare @DiscAmt money \n";
                sql += " declare @ActRate money \n";
                sql += " declare @mode nvarchar(1) \n";
                sql += " declare @subTotal money \n";
                sql += " declare @BLAMT money \n";
                sql += " declare @LLAMT float \n";
                sql += " declare @itemRemark nvarchar(50) \n";
                sql += " declare @Extra1 nvarchar(50) \n";
                sql += " declare @Extra2 nvarchar(50) \n";
                sql += " declare @totalsubtotal money \n";
                sql += " declare @totaldiscount money \n";
                sql += " set @totalsubtotal=0 \n";
                sql += " set @totaldiscount=0 \n";
                sql += " declare @su float \n";
                sql += " begin try \n";
                sql += " set @total =0 \n";
                sql += " set @totDisc =0 \n";
                sql += " set @su =0 \n";
                // The transaction opens inside the TRY block, so the CATCH block always has an
                // open transaction to roll back when an error is raised after this point.
                sql += " begin tran \n";
                sql += "   declare @FoConsolidated bit \n";
                // FO_CONFIG.LBill_Posting chooses how room settlements are posted further down: 1
                // posts one lump row, any other value posts one row per item head. If FO_CONFIG
                // has more than one row, the scalar subquery raises an error and control passes to
                // the CATCH block. If it has none, @FoConsolidated is NULL and the itemized branch
                // is taken.
                sql += "   set @FoConsolidated =(select LBill_Posting from FO_CONFIG) \n";
                sql += "   set @ORDNO='' \n";
                sql += "      declare item  cursor \n";
                sql += "      for \n";
                sql += "      (select  ITEMID,ITEM_QTY,ITEM_RATE,DISC,TAXID,SN,REMARK,Extra1,ACT_RATE  from @tmpitem ) \n";
                // These bill-level tax and taxable accumulators start at zero once per call. The
                // item loop adds each line's share to them.
                sql += "      set @tax1tot = 0 \n";
                sql += "      set @tax2tot = 0 \n";
                sql += "      set @tax3tot = 0 \n";
                sql += "      set @tax4tot = 0 \n";
                sql += "      set @taxable = 0 \n";
                sql += "      set @nontaxable = 0 \n";
                sql += "      open item \n";
                sql += "      fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@SN,@ItemRemark,@extra1,@ActRate \n";
                sql += "      while @@fetch_status =0 \n";
                sql += "      begin \n";
                sql += "          set @BillNo =(select Lbill_No from Fo_Config) \n";
                sql += "          set @tax1=0 \n";
                sql += "          set @tax2 =0 \n";
                sql += "          set @tax3=0 \n";
                sql += "          set @tax4=0 \n";
                // Worked example: qty 2, rate 150 and disc 10 give @DiscAmt = 2*150*10/100 = 30
                // and @SubTotal = 300. These are added to the bill-wide @totalsubtotal and
                // @totaldiscount.
                sql += "          set @DiscAmt= @qty*@Rate*@disc/100 \n";
                sql += "          set @SubTotal=@qty*@rate \n";
                sql += "          set @totalsubtotal=@totalsubtotal+@SubTotal \n";
                sql += "          set @totaldiscount=@totaldiscount+@DiscAmt \n";
                // The DECLARE sits inside the loop, but a T-SQL local variable exists once for the
                // whole batch. The SET on the next line is what clears it for each item.
                sql += "          declare @taxabletotal money \n";
                sql += "          set @taxabletotal = 0 \n";
                sql += "          declare taxc cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @qty * @rate, @qty * @rate * @disc / 100, @tmptax) \n";
                sql += "          open taxc \n";
                sql += "          fetch next from taxc into @taxcode, @taxtype, @amt, @tax \n";
                sql += "          while @@FETCH_STATUS = 0 \n";
                sql += "          Begin \n";
                // Tax rows are bucketed by type: 0 goes to @tax1, 1 to @tax2, 3 to @tax3, and any
                // other type, 2 included, to @tax4. The same four buckets are used in every tax
                // loop in this method that has four branches.
                sql += "          if @taxtype = 0 \n";
                sql += "               set @tax1 = @tax1 + @tax \n";
                sql += "          else if @taxtype = 1 \n";
                sql += "               set @tax2 = @tax2 + @tax \n";
                sql += "          else if @taxtype = 3 \n";
                sql += "               set @tax3 = @tax3 + @tax \n";
                sql += "          Else \n";
                sql += "               set @tax4 = @tax4 + @tax \n";
                // Only rows of tax type 0, 2 or 3 add their x amount to @taxabletotal; rows of
                // type 1 and rows of any other type leave it unchanged.
                sql += "          if @taxtype = 0 or @taxtype = 2 or @taxtype = 3 \n";
                sql += "          Begin \n";
                sql += "               set @taxabletotal = @taxabletotal + @amt \n";
                sql += "          End \n";
                sql += "          fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "          End \n";
                sql += "          Close taxc \n";
                sql += "          Deallocate taxc \n";
                sql += "          set @tax1tot = @tax1tot + @tax1 \n";
                sql += "          set @tax2tot = @tax2tot + @tax2 \n";
                sql += "          set @tax3tot = @tax3tot + @tax3 \n";
                sql += "          set @tax4tot = @tax4tot + @tax4 \n";
                // This adds the same discount figure already held in @DiscAmt. @totDisc is the
                // value later written to the DISC column of the header row.
                sql += "          set @totDisc= @totDisc+@qty*@rate*@disc/100 \n";
                // The line's classification comes from POS_TAXSTRU.Taxtype. With 'T', the taxable
                // base from the tax rows goes to @taxable; with anything else the net line amount
                // goes to @nontaxable. In the example above, a non-'T' structure adds 300 - 30 =
                // 270. If no POS_TAXSTRU row matches, @TTyp is NULL, the comparison is not true,
                // and the line counts as non-taxable.
                sql += "          set @TTyp=(select Taxtype from POS_TAXSTRU where ID=@taxstru) \n";
                sql += "          if (@TTyp='T') \n";
                sql += "              set @taxable=@taxable+@taxabletotal \n";
                sql += "          Else \n";
                sql += "              set @nontaxable =@nontaxable+@qty*@Rate-@qty*@Rate*@disc/100 \n";
                sql += "          insert into FO_L_ITEM_TRN(PROPERTY_ID,DT,Bill_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,TAX_TYPE,ORDER_RATE,ITEM_NAME)VALUES(@propertyid,@DT,@BillNo,@SN,@itemcode,@qty,@rate,@qty*@rate-@DiscAmt,@disc,@taxstru,@ItemRemark,@tax1,@tax2,@tax3,@Tax4,@TTyp,@ActRate,@Extra1) \n";
                sql += "          fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@SN,@ItemRemark,@extra1,@ActRate  \n";
                sql += "      End \n";
                sql += "      Close Item \n";
                sql += "      deallocate Item \n";
                sql += "      set @tax1=0 \n";
                sql += "      set @tax2 =0 \n";
                sql += "      set @tax3=0 \n";
                sql += "      set @tax4=0 \n";
                sql += "      set @taxabletotal = 0 \n";
                // From here on @totalsubtotal is the net amount. Example: two items of 300 and 200
                // with discounts of 30 and 0 give 500 - 30 = 470.
                sql += "      set @totalsubtotal=@totalsubtotal-@totaldiscount\n";
                sql += "      set @dtt=(select getdate()) \n";
                sql += "      declare @roundby float \n";
                sql += "      declare @strby nvarchar(1) \n";
                sql += "      declare @Roundoff float \n";
                sql += "      declare @FnlTot float \n";
                sql += "      set @roundby=(select Round_Dbl from POS_Config) \n";
                sql += "      set @strby=(select Round_BY from POS_Config) \n";
                sql += "       declare @bl nvarchar(100) \n";
                sql += "       set @bl ='' \n";
                // The bill total is the net amount plus all four tax totals. Example: 470 + 23.50
                // + 23.50 = 517.
                sql += "           set @total=@totalsubtotal+@tax1tot+@tax2tot+@tax3tot+@tax4tot \n";
                // @FnlTot is whatever dbo.GetRoundOff returns for the total and the two POS_Config
                // settings. @Roundoff is the difference between the two: if 517.40 were returned
                // as 517, @Roundoff would be -0.40. TOTAL stores @FnlTot, so TOTAL minus ROUNDOFF
                // gives the unrounded total back.
                sql += "           set @FnlTot= (select dbo.GetRoundOff(@total,@roundby,@strby)) \n";
                sql += "           set @Roundoff=@FnlTot-@total \n";
                sql += "           declare @tmpBill nvarchar(20) \n";
                sql += "           set @tmpBill  = @BillNo \n";
                // One header row per call, inserted with STS 'B'. SUB_Total adds the discount back
                // to the net figure, giving the gross amount (470 + 30 = 500), and DISC holds the
                // discount on its own. Room is stored from the @ROOM parameter.
                sql += "           insert into FO_L_BILL_TRN(PROPERTY_ID,DT,BILL_NO,Taxable,NonTaxable,TAX1,TAX2,TAX3,TAX4,ROUNDOFF,TOTAL,STS,IPADD,Remark,UID,Time,GUEST,DISC,SUB_Total,Room) values(@Propertyid,@dt,@BillNo,@taxable,@nontaxable,@tax1tot+@tax1,@tax2tot+@tax2,@tax3tot+@tax3,@tax4tot+@tax4,@Roundoff,@FnlTot,'B',@IPADD,@remark, @uid,@dtt,@guest,@totDisc,@totalsubtotal+@totDisc,@room) \n";
                sql += "           set @bl=@BillNo \n";
                // The result of dbo.OrderNo for the used number becomes the next Lbill_No. This
                // UPDATE has no WHERE clause, so it writes every row of fo_config.
                sql += "           set @BillNo  = (select dbo.OrderNo(@BillNo)) \n";
                sql += "           update fo_config set Lbill_No=@BillNo \n";
                sql += "      declare @SETT nvarchar(10) \n";
                sql += "      declare @cardNO nvarchar(20) \n";
                sql += "      declare @typ nvarchar(1) \n";
                sql += "      declare @Tender float \n";
                sql += "      declare @Tendertotal float \n";
                sql += "      declare @BillAmt float \n";
                sql += "      set @Tendertotal=0 \n";
                sql += "      declare settCursor  cursor \n";
                sql += "      for \n";
                // Each settlement line supplies tender, settlement code, remark, type, amount,
                // guest and card number. The fetch writes into @Remark and @guest, the same
                // variables as the @remark and @GUEST parameters (T-SQL matches these names
                // without regard to case), so those parameters hold settlement values from here
                // on. The header row was already saved with the original values.
                sql += "      (select  Tender,Sett_Code,Remark,Type,BILLAMT,GuestID,CARD_NO from @tmpsett) \n";
                sql += "      open settCursor \n";
                sql += "      fetch next from settCursor into @Tender,@SETT,@Remark,@Typ,@BillAmt,@guest,@cardNO \n";
                sql += "      while @@FETCH_STATUS =0 \n";
                sql += "      begin \n";
                // POS_SETTLEMENT_MST.SETT_TYP decides whether the line posts anything: only 'S'
                // writes to Fo_Bill_Trn. Lines of any other type pass through the loop without any
                // write.
                sql += "          set @mode=(select SETT_TYP from POS_SETTLEMENT_MST where ID=@SETT) \n";
                sql += "      if @mode='S' \n";
                sql += "      Begin \n";
                sql += "          declare @roomguest nvarchar(20) \n";
                // With LBill_Posting = 1, the whole settlement amount goes to Fo_Bill_Trn as one
                // row under the first transaction head named 'Laundry', with no tax split
                // (Tax_Stru ' ' and zero tax columns).
                sql += "          if @FoConsolidated=1 \n";
                sql += "              Begin \n";
                sql += "                      declare @trnref1 nvarchar(20) \n";
                sql += "                      declare @grno1 nvarchar(20) \n";
                sql += "                      declare @head1 nvarchar(10) \n";
                sql += "                      set @head1=(Select Top 1 Code from FO_TRANSACTION_HEAD_MST where Head='Laundry')\n";
                // Registration number and guest are looked up from the check-in row for @room with
                // Status 'I'. If more than one such row exists, the scalar subquery raises an
                // error and the CATCH block rolls back the whole bill. If none exists, both values
                // are NULL.
                sql += "                      set @grno1=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @roomguest=(Select GuestID from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @trnref1=(select Current_No from FO_Transaction_Head_Mst where Code=@head1) \n";
                // The saved bill's guest is replaced with the in-house guest of the room, matched
                // on the bill number saved above and on @DT.
                sql += "                      update FO_L_Bill_TRN Set Guest=@roomGuest where Bill_No=@tmpBill and DT=@DT \n";
                // The remark 'POS Bill: ' followed by the bill number links this posting to the
                // laundry bill; FOUNDOSETT finds room postings by this exact text, together with
                // MOD_Code 'S' and DT.
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No) values(@trnref1,@DT,'S',@BillAmt,' ',0,0,0,0,0,'POS Bill: '+@tmpBill,@propertyid,@grno1,@uid,@head1,getdate(),'B',@room)\n";

                // Current_No of the head is the reference the posting was just saved under. The
                // result of dbo.OrderNo for it is stored back as the head's next reference.
                sql += "                      set @trnref1 =(select dbo.OrderNo(@trnref1))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref1 where code=@head1 \n";

                sql += "              End \n";
                sql += "          else \n";
                sql += "              Begin \n";
                sql += "                  declare @itemamt float \n";
                sql += "                  declare @head nvarchar(10) \n";
                sql += "                  declare @taxper float \n";
                // These resets prepare the itemized branch. Inside its loop the tax buckets are
                // reset again for each head group.
                sql += "                  set @tax=0 \n";
                sql += "                  set @tax1=0 \n";
                sql += "                  set @tax2=0 \n";
                sql += "                  set @tax3=0 \n";
                sql += "                  set @taxper =0 \n";
                sql += "                  set @roomguest=(Select GuestID from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                  update FO_L_Bill_TRN Set Guest=@roomGuest where Bill_No=@tmpBill and DT=@DT \n";
                sql += "                  Create table #temp1(taxcode nvarchar(10),taxable money,tax money) \n";
                // The bill's item rows are read back from FO_L_ITEM_TRN and grouped by the item
                // master's Head and by tax id, with net amounts summed. Example: two items under
                // head H1 and tax T1, at 270 and 200, become one group of 470. Each group becomes
                // one Fo_Bill_Trn posting under its own head.
                sql += "                  declare itemcursor cursor for select sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*ITEM_DISC/100) as amt,Head,a.TAXID from FO_L_ITEM_TRN a,FO_ITEM_MST b where a.ITEMID=b.ID and  DT=@DT and Property_ID=@propertyid and Bill_No= @tmpBill group by Head,a.TAXID \n";
                sql += "                  open itemcursor \n";
                sql += "                  fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  while @@FETCH_STATUS =0 \n";
                sql += "                  Begin \n";
                sql += "                      set @tax1=0 \n";
                sql += "                      set @tax2 =0 \n";
                sql += "                      set @tax3=0 \n";
                sql += "                      declare @trnref nvarchar(20) \n";
                sql += "                      declare @grno nvarchar(20) \n";
                sql += "                      set @grno=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @trnref=(select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
                // The discount argument is 0 because the grouped amount is already net of
                // discount; passing the item discount again would subtract it twice.
                sql += "                       declare taxc cursor for select taxid,taxtype,x,y from dbo.dblTax_Calculation(@taxstru,@itemamt,0,@tmptax) \n";
                sql += "                       open taxc \n";
                sql += "                       fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       while @@FETCH_STATUS =0 \n";
                sql += "                       Begin \n";
                // This loop has only three buckets: type 0 goes to @tax1, 1 to @tax2, and 3 and
                // every other type to @tax3. These are written to Cgst, Sgst and Cess, with Igst
                // fixed at 0.
                sql += "                               if @taxtype =0 \n";
                sql += "                                   set @tax1=@tax1+@tax \n";
                sql += "                               else if @taxtype =1 \n";
                sql += "                                   set @tax2 =@tax2+@tax \n";
                sql += "                               else if @taxtype =3 \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               Else \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               insert into #temp1 values(@taxcode,@amt,@tax) \n";
                sql += "                           fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       End \n";
                sql += "                       Close taxc \n";
                sql += "                       Deallocate taxc \n";
                // One posting per head group, with the group's tax structure, MOD_Code 'S', the
                // same 'POS Bill: ' remark as the consolidated branch, and an empty Bill_No.
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No,Bill_No) values(@trnref,@DT,'S',@amt,@taxstru,0,@tax1,@tax2,0,@tax3,'POS Bill: '+@tmpBill,@propertyid,@grno,@uid,@head,getdate(),'B',@room,'')\n";

                sql += "                      declare @tottaxable float \n";
                sql += "                      declare @tottax float \n";
                sql += "                      declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp1 group by taxcode \n";
                sql += "                      open taxtrn \n";
                sql += "                      fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      while @@FETCH_STATUS =0 \n";
                sql += "                      begin \n";
                sql += "                          insert into FO_TRN_TAX(Property_ID,TRN_Refno,DT,Taxcode,TaxonAmt,TaxAmt,TaxPer) values(@propertyid,@trnref,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
                sql += "                          fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      End \n";
                sql += "                      Close taxtrn \n";
                sql += "                      deallocate taxtrn \n";
                // Without this delete, the next head group's tax rows would include this group's
                // taxes in their sums.
                sql += "                      Delete from #temp1 \n";
                sql += "                      set @trnref =(select dbo.OrderNo(@trnref))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref where code=@head \n";
                sql += "                      fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  End \n";
                sql += "                  Close itemcursor \n";
                sql += "                  deallocate itemcursor \n";
                sql += "              End \n";
                sql += "          end \n";
                sql += "          fetch next from settCursor into @Tender,@SETT,@Remark,@Typ,@BillAmt,@guest,@cardNO \n";
                sql += "      End \n";
                sql += "      Close settCursor \n";
                sql += "      Deallocate settCursor \n";
                // The saved bill number is returned as a one-row result set before the commit.
                sql += "  select @bl \n";
                sql += "  IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += " Else \n";
                sql += "     Rollback tran \n";
                sql += " End try \n";
                // On any error the transaction is rolled back, and RAISERROR sends the caller the
                // captured message with its severity and state.
                sql += " begin Catch \n";
                sql += " Rollback tran \n";
                sql += " SELECT  @ErMessage = ERROR_MESSAGE() ,@ErSeverity = ERROR_SEVERITY(),@ErState = ERROR_STATE() \n";
                sql += " RAISERROR (@ErMessage,@ErSeverity,@ErState) \n";
                sql += " End Catch \n";
            }

            CreateProcedure("LaundryBillSaveNew", sql);
            string sqlm = "";
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                sql = "";
                // FOBillModifyNew rebuilds an existing food bill, @BillNo, from a new item list.
                // It snapshots the current header, orders and items into the *_MOD tables under a
                // new revision number, deletes the live items, orders and tax rows, reinserts
                // items and orders from @tmpitem, then updates the header totals and rewrites
                // FO_D_TAX_TRN. The bill keeps its number.
                sql = " create  procedure [dbo].[FOBillModifyNew](@remark nvarchar(50),@Steward nvarchar(10),@tbl nvarchar(20),@ROOM NVARCHAR(20),@PAX INT,@GUEST NVARCHAR(20),@uid nvarchar(10),@BillNo nvarchar(20),@dt datetime,@propertyid int,@tmpitem POS_TMP_ITEM_TYPE readonly,@tmptax POS_TMP_TAX_TYPE readonly,@tmpvariant POS_TMP_SUBITEM_TYPE readonly,@printflag nvarchar(1),@tmpsett POS_TMP_SETT_TYPE Readonly,@IPADD nvarchar(20)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " SET NOCOUNT ON \n";
                sql += " Create table #temp(BillNo nvarchar(20),taxcode nvarchar(10),taxable money,tax money,typ int) \n";
                sql += " declare @ItemCode nvarchar(20),@ItemDesc nvarchar(40),@qty float,@rate float,@disc float,@taxstru nvarchar(10) \n";
                sql += " DECLARE @ORDNO NVARCHAR(20) \n";
                sql += " declare @taxcode nvarchar(10) \n";
                sql += " declare @taxtype int \n";
                sql += " declare @tax1 money \n";
                sql += " declare @tax2 money \n";
                sql += " declare @tax3 money \n";
                sql += " declare @tax4 money \n";
                sql += " declare @tax money \n";
                sql += " declare @taxTmp int \n";
                sql += " declare @taxable money \n";
                sql += " declare @nontaxable money \n";
                sql += " declare @TTyp nvarchar(1) \n";
                sql += " DECLARE @SN INT \n";
                sql += " DECLARE @dtt datetime \n";
                sql += " declare @tax1tot money \n";
                sql += " declare @tax2tot money \n";
                sql += " declare @tax3tot money \n";
                sql += " declare @tax4tot money \n";
                sql += " declare @total money \n";
                sql += " declare @amt money \n";
                sql += " declare @totDisc money \n";
                sql += " declare @DiscAmt money \n";
                sql += " declare @ActRate money \n";
                sql += " DECLARE @ErMessage    NVARCHAR(4000) \n";
                sql += " declare @ErrorNumber  INT \n";
                sql += " declare @ErSeverity INT \n";
                sql += " declare @ErState INT \n";
                sql += " declare @ErrorLine  INT \n";
                sql += " declare @ErrorProcedure  NVARCHAR(200) \n";
                sql += " declare @sno integer \n";
                sql += " declare @RecRefNo nvarchar(20) \n";
                sql += " declare @CODE nvarchar(20) \n";
                sql += " declare @AMOUNT float \n";
                sql += " declare @UOM nvarchar(20) \n";
                sql += " declare @tmpQty float \n";
                sql += " declare @tmpRate float \n";
                sql += " declare @LLAMT float \n";
                sql += " declare @BLAMT money \n";
                sql += " declare @SubTotal money \n";
                sql += " declare @Extra1 nvarchar(40) \n";
                sql += " declare @ItemRemark nvarchar(50) \n";
                sql += " set @LLAMT=0 \n";
                sql += " set @totDisc=0 \n";
                sql += " set @DiscAmt=0 \n";
                sql += " set @ActRate=0 \n";
                sql += " set @taxable =0 \n";
                sql += " set @nontaxable =0 \n";
                sql += " set @tax1tot =0 \n";
                sql += " set @tax2tot=0 \n";
                sql += " set @tax3tot=0 \n";
                sql += " set @tax4tot=0 \n";
                sql += " set @total =0 \n";
                sql += " set @BLAMT =0 \n";
                sql += " begin try \n";
                sql += " begin tran \n";
                sql += " set @ORDNO='' \n";
                sql += " set @SubTotal=0 \n";
                sql += " declare @issueUom as nvarchar(20) \n";
                sql += " declare @InvLOC nvarchar(1) \n";
                sql += " declare @SysDat datetime \n";
                sql += " declare @BillMod bit \n";
                // @SysDat is copied from @dt, so every "if @SysDat = @dt" test below holds
                // whenever @dt is not NULL. With a NULL @dt all of them compare as unknown and the
                // guarded writes are skipped.
                sql += " set @SysDat =@dt  \n";
                sqlm = "";
                sqlm += " if @SysDat = @dt  \n";
                sqlm += " begin \n";
                // The revision number is the highest SNO already stored for this bill, property
                // and date, plus one; with no earlier revision, MAX returns NULL and the next
                // lines make it 1. Example: revisions 1 and 2 exist, so this snapshot is 3.
                sqlm += "     set @sno=(select MAX(sno) from FO_D_KOT_TRN_MOD where Bill_No =@BillNo and PROPERTY_ID =@propertyid  and dt=@dt) \n";
                sqlm += "     if (@sno is null) \n";
                sqlm += "     set @sno=0 \n";
                sqlm += "     set @sno=@sno+1 \n";
                sqlm += "     set @dtt=(select getdate()) \n";
                sqlm += "     insert into FO_D_BILL_TRN_MOD(PROPERTY_ID,DT,BILL_NO,Taxable,Nontaxable,TAX1,TAX2,TAX3,TAX4,Roundoff,Total,STS,IPADD,Remark,UID,Time,Guest,DISC,SNO,SUB_TOTAL,DV_TIME)select PROPERTY_ID,DT,BILL_NO,Taxable,Nontaxable,TAX1,TAX2,TAX3,TAX4,Roundoff,Total,STS,IPADD,@remark,UID,Time,Guest,DISC,@sno,SUB_TOTAL,@dtt from FO_D_BILL_TRN where BILL_NO =@BillNo and PROPERTY_ID =@propertyid  and dt=@dt  \n";
                sqlm += "     insert into FO_D_KOT_TRN_MOD(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,BILL_No,Total,SNO,DV_TIME)select PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,@remark,TIME,UID,BILL_NO,Total,@sno,@dtt from FO_D_ORDER_TRN where BILL_NO =@BillNo and PROPERTY_ID =@propertyid  and dt=@dt and STS<>'C' \n";
                sqlm += "     insert into FO_D_ITEM_TRN_MOD(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,TAX_TYPE,SN,Bill_No,Item_Name) select PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,TAX_TYPE,@sno,@BillNo,Item_Name from FO_D_ITEM_TRN where ORDER_NO in(select Order_no from FO_D_ORDER_TRN where BILL_NO=@BillNo and PROPERTY_ID =@propertyid  and dt=@dt and STS<>'C') and PROPERTY_ID =@propertyid  and dt=@dt \n";
                // Items are deleted before their orders because this statement finds the items
                // through a subquery on FO_D_ORDER_TRN. If the orders were deleted first, the
                // subquery would find nothing and the old items would remain.
                sqlm += "     delete from FO_D_ITEM_TRN where PROPERTY_ID =@propertyid  and dt=@dt and ORDER_No in (select Order_no from FO_D_ORDER_TRN where BILL_NO=@BillNo and STS<>'C' and PROPERTY_ID =@propertyid  and dt=@dt) \n";
                sqlm += "     delete from FO_D_ORDER_TRN where BILL_NO =@BillNo and PROPERTY_ID =@propertyid  and dt=@dt and STS<>'C' \n";
                sqlm += "     delete from FO_D_TAX_TRN where  PROPERTY_ID =@propertyid and dt=@dt and Bill_No=@Billno  \n";
                sqlm += "    End \n";
                sqlm += " declare item  cursor \n";
                sqlm += " for \n";
                sqlm += " (select  ITEMID, item_qty, item_rate, TAXID, Disc, SN, ORD_NO, Extra1, REMARK, ACT_RATE  from @tmpitem) \n";
                sqlm += " open item \n";
                sqlm += " fetch next from item into @itemCode, @qty, @rate, @taxstru, @disc, @Sn, @Ordno, @extra1, @ItemRemark, @ActRate \n";
                sqlm += " while @@fetch_status =0 \n";
                sqlm += " begin \n";
                sqlm += "     set @tax1=0 \n";
                sqlm += "     set @tax2 =0 \n";
                sqlm += "     set @tax3=0 \n";
                sqlm += "     set @tax4=0 \n";
                sqlm += "     set @amt=0 \n";
                sqlm += "     set @tax=0 \n";
                sqlm += "     set @DiscAmt= @qty*@Rate*@disc/100 \n";
                sqlm += "     set @totDisc= @totDisc+@DiscAmt \n";
                sqlm += "     set @SubTotal = @SubTotal+@qty*@rate \n";
                sqlm += "     declare @taxabletotal money \n";
                sqlm += "       set @taxabletotal = 0 \n";
                sqlm += "           declare taxc cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @qty * @rate, @qty * @rate * @disc / 100, @tmptax) \n";
                sqlm += "          open taxc \n";
                sqlm += "           fetch next from taxc into @taxcode, @taxtype, @amt, @tax \n";
                sqlm += "          while @@FETCH_STATUS = 0 \n";
                sqlm += "         Begin \n";
                sqlm += "                if @taxtype = 0 \n";
                sqlm += "                   set @tax1 = @tax1 + @tax \n";
                sqlm += "              else if @taxtype = 1 \n";
                sqlm += "                  set @tax2 = @tax2 + @tax \n";
                sqlm += "            else if @taxtype = 3 \n";
                sqlm += "               set @tax3 = @tax3 + @tax \n";
                sqlm += "           Else \n";
                sqlm += "              set @tax4 = @tax4 + @tax \n";
                // As in the other loops, only tax types 0, 2 and 3 add their x amount to the
                // line's taxable base.
                sqlm += "          if @taxtype = 0 or @taxtype = 2 or @taxtype = 3 \n";
                sqlm += "            Begin  \n";
                sqlm += "               set @taxabletotal = @taxabletotal + @amt \n";
                sqlm += "          End \n";
                sqlm += "       insert into #temp values(@BillNo,@taxcode,@amt,@tax,@taxtype)  \n";
                sqlm += "     fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sqlm += "     End \n";
                sqlm += "     Close taxc \n";
                sqlm += "     Deallocate taxc \n";
                // A POS_TAXSTRU type of 'T' adds the taxable base to @taxable; any other value, or
                // a missing row, adds the net line amount to @nontaxable.
                sqlm += "     set @TTyp=(select Taxtype from POS_TAXSTRU where ID=@taxstru) \n";
                sqlm += "     if (@TTyp='T') \n";
                sqlm += "        set @taxable=@taxable+@taxabletotal \n";
                sqlm += "     Else \n";
                sqlm += "        set @nontaxable =@nontaxable + @qty*@Rate-@qty*@Rate*@disc/100 \n";
                sqlm += "     set @tax1tot =@tax1tot +@tax1 \n";
                sqlm += "     set @tax2tot =@tax2tot + @tax2 \n";
                sqlm += "     set @tax3tot=@tax3tot+@tax3 \n";
                sqlm += "     set @tax4tot=@tax4tot+@tax4 \n";
                sqlm += "     declare @variantcode int \n";
                sqlm += "     declare @variantrate float \n";
                sqlm += "     declare @variantqty float \n";
                sqlm += "     if @SysDat = @dt  \n";
                sqlm += "     Begin  \n";
                // ITEM_AMT here is qty * rate before discount, with the percentage kept in
                // ITEM_DISC; each item gets its own four tax amounts.
                sqlm += "       insert into FO_D_ITEM_TRN(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TaxID,ITEM_REMARK,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,TAX_TYPE,Order_Rate,Item_Name)VALUES(@propertyid,@DT,@ORDNO,@SN,@itemcode,@qty,@rate,@qty*@rate,@disc,@taxstru,@ItemRemark,@tax1,@tax2,@tax3,@tax4,@TTyp,@actRate,@extra1) \n";
                sqlm += "     End  \n";
                sqlm += "     fetch next from item into @itemCode, @qty, @rate, @taxstru, @disc, @Sn, @Ordno, @extra1, @ItemRemark, @ActRate  \n";
                sqlm += " End \n";
                sqlm += " Close Item \n";
                sqlm += " deallocate Item \n";
                sqlm += "     set @tax1=0 \n";
                sqlm += "     set @tax2 =0 \n";
                sqlm += "     set @tax3=0 \n";
                sqlm += "     set @tax4=0 \n";
                sqlm += " declare @SubTot float \n";
                // The new items are grouped by order number, with net amounts summed. Example:
                // items on K1 totalling 270 and on K2 totalling 200 give two order rows with Total
                // 270 and 200.
                sqlm += " declare modcursor cursor for (select  distinct ORD_NO,sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*DISC/100)  from @tmpitem  group by ORD_NO ) \n";
                sqlm += " open modcursor \n";
                sqlm += " fetch next from modcursor into @ORDNO,@SubTot \n";
                sqlm += " while @@fetch_status =0 \n";
                sqlm += " begin \n";
                sqlm += "     set @dtt=(select getdate()) \n";
                sqlm += "     if @SysDat = @dt  \n";
                // Recreated order rows get STS 'B' and carry @BillNo, so the bill and its orders
                // stay linked. Table, steward, room, pax and guest come from the parameters, and
                // NC_GUEST and REMARK are left empty.
                sqlm += "         insert into FO_D_ORDER_TRN(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,BILL_NO,Total,UID)VALUES(@propertyid,@DT,@ORDNO,@TBL,@STEWARD,@ROOM,@PAX,'B',@GUEST,'','',@dtt,@BillNo,@SubTot,@uid ) \n";
                sqlm += "     fetch next from modcursor into @ORDNO,@SubTot \n";
                sqlm += " end \n";
                sqlm += " Close modcursor \n";
                sqlm += " deallocate modcursor \n";
                sqlm += " Set @tax4tot=@tax4tot+@tax4 \n";
                sqlm += " Set @tax3tot=@tax3tot+@tax3 \n";
                sqlm += " Set @tax2tot=@tax2tot+@tax2 \n";
                sqlm += " Set @tax1tot=@tax1tot+@tax1 \n";
                // The bill total is the gross subtotal minus discount plus the four tax totals.
                // Example: 500 - 30 + 23.50 + 23.50 = 517.
                sqlm += " set @total=@SubTotal-@totDisc+@tax1tot+@tax2tot+@tax3tot+@tax4tot \n";
                sqlm += " declare @roundby float \n";
                sqlm += " declare @strby nvarchar(1) \n";
                sqlm += " declare @Roundoff float \n";
                sqlm += " declare @FnlTot float \n";
                sqlm += " set @roundby=(select Round_Dbl from POS_Config) \n";
                sqlm += " set @strby=(select Round_BY from POS_Config) \n";
                // As in LaundryBillSaveNew, @Roundoff is the amount dbo.GetRoundOff adds to or
                // removes from the computed total.
                sqlm += " set @FnlTot= (select dbo.GetRoundOff(@total,@roundby,@strby)) \n";
                sqlm += " set @Roundoff=@FnlTot-@total \n";
                sqlm += " if @SysDat = @dt  \n";
                // The header keeps its key and gets the new totals. SUB_TOTAL is stored gross and
                // DISC separately; DV_Time is set to the current time and IPADD and PAX are
                // refreshed.
                sqlm += "    Update FO_D_BILL_TRN set sub_Total=@Subtotal,Taxable=@taxable,NonTaxable=@Nontaxable,Tax1=@tax1tot,Tax2=@tax2tot,Tax3=@tax3tot,Tax4=@tax4tot,TOTAL=@FnlTot,Remark=@remark,DISC=@totDisc,Guest=@Guest,RoundOff=@Roundoff,DV_Time=GETDATE(),IPADD=@IPADD,PAX=@PAX where BILL_NO =@BillNo and PROPERTY_ID =@propertyid  and dt=@dt \n";
                // One FO_D_TAX_TRN row per tax code, with the taxable amounts and taxes of all
                // items summed.
                sqlm += " declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
                sqlm += " open taxtrn \n";
                sqlm += " declare @tottaxable money \n";
                sqlm += " declare @tottax money \n";
                sqlm += " fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sqlm += " while @@FETCH_STATUS =0 \n";
                sqlm += "   begin \n";
                sqlm += "       if @SysDat = @dt  \n";
                sqlm += "            insert into FO_D_TAX_TRN(Property_ID,DT,Bill_No,TAXID,TAXONAMT,TAXAMT) values(@propertyid,@dt,@BillNo,@taxcode,@tottaxable,@tottax) \n";
                sqlm += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sqlm += "   End \n";
                sqlm += " Close taxtrn \n";
                sqlm += " deallocate taxtrn \n";
                sqlm += " declare @bl table(OrdN nvarchar(20),BLN nvarchar(20)) \n";
                sqlm += " insert into @bl values(@BillNo,@BillNo) \n";
                // @@ERROR reflects only the insert just before it. Errors raised earlier in the
                // TRY block go straight to the CATCH block.
                sqlm += " IF (@@ERROR = 0) \n";
                sqlm += "     commit tran \n";
                sqlm += " Else \n";
                sqlm += "     Rollback tran \n";
                sqlm += " select * from @bl \n";
                sqlm += " end try \n";
                sqlm += " begin catch \n";
                sqlm += "     Rollback tran \n";
                sqlm += "     SELECT  @ErMessage = ERROR_MESSAGE() ,@ErSeverity = ERROR_SEVERITY(),@ErState = ERROR_STATE() \n";
                sqlm += "     RAISERROR (@ErMessage,@ErSeverity,@ErState) \n";
                sqlm += " end catch \n";
            }
            CreateProcedure("FOBillModifyNew", sql + sqlm);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOUndoCancellation sets STS back to 'B' on the bill header and on every order of
                // that bill for the given date and property, and stores @Remark on the header. The
                // @SysDat test holds for any non-NULL @dt, because @SysDat is copied from it.
                sql = "create procedure [dbo].[FOUndoCancellation](@Uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += "  DECLARE @ErMessage    NVARCHAR(4000) \n";
                sql += " begin tran \n";
                sql += " declare @SysDat datetime \n";
                sql += " set @SysDat =@DT \n";
                sql += " if @SysDat=@DT \n";
                sql += "      Begin \n";
                sql += "          Update FO_D_ORDER_TRN set STS='B' where Property_ID=@propertyid  and DT=@dt and Bill_No = @BillNo  \n";
                sql += "          Update FO_D_BILL_TRN set STS='B',Remark=@remark where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo  \n";
                sql += "      end \n";
                // There is no TRY block here. @@ERROR reflects only the second update, and the
                // transaction is committed or rolled back from that alone.
                sql += " IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += "  Else \n";
                sql += "     Rollback tran \n";
                sql += " End \n";
            }
            CreateProcedure("FOUndoCancellation", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOUNDOSETT reverses a bill's settlement. It finds the settlement type used by
                // the bill's receipts, deletes all its receipt rows, sets the bill back to STS
                // 'B', and for type 'S' marks the matching room postings with Status 'C'.
                sql = "create procedure [dbo].[FOUNDOSETT](@Uid nvarchar(10),@PropertyID int,@BillNo nvarchar(20),@DT datetime) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += "   declare @SysDat datetime \n";
                sql += " declare @dtt datetime \n";
                sql += " set @dtt=(select getdate()) \n";
                sql += "   declare @sno int \n";
                sql += "   set @SysDat =@DT \n";
                sql += "   declare @settmode nvarchar(1) \n";
                sql += "   if @SysDat=@DT \n";
                sql += "   Begin \n";
                sql += "      set @settmode=(Select distinct SETT_TYP from POS_SETTLEMENT_MST where ID in (Select SETTID from FO_D_REC_TRN where PROPERTY_ID=@PropertyID  and DT=@DT and BILL_NO=@BillNo and Sett_Typ='B'))\n";
                // All of the bill's receipt rows are deleted, whatever their type; only the lookup
                // above is limited to type 'B'.
                sql += "      delete from FO_D_REC_TRN where PROPERTY_ID=@PropertyID  and DT=@DT and BILL_NO=@BillNo \n";
                sql += "      update FO_D_BILL_TRN set STS='B' where Bill_no=@BillNo and Property_ID=@Propertyid  and dt=@DT  \n";
                sql += "   End \n";
                sql += "   if @settmode='S' \n";
                sql += "   Begin \n";
                // Room postings are found by the remark text that the billing procedures write,
                // 'POS Bill: ' plus the bill number, together with MOD_Code 'S' and the bill date.
                // Both the one-row and the per-head postings carry this remark, so both are
                // marked.
                sql += "      Update FO_Bill_TRN set Status='C' where Remark='POS Bill: '+@BillNo and Mod_Code='S' and DT=@DT \n";
                sql += "   End \n";
                sql += " End \n";
            }
            CreateProcedure("FOUNDOSETT", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOBillCancellation sets STS 'C', the remark, the user and the time on the bill
                // header, sets STS 'C' and the remark on its orders, and deletes the bill's
                // receipt rows. It opens no transaction of its own.
                sql = "create procedure [dbo].[FOBillCancellation](@BillNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime,@uid nvarchar(20)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += "  Begin \n";
                sql += " declare @SysDat datetime \n";
                sql += " declare @dtt datetime \n";
                sql += " set @dtt=(select getdate()) \n";
                sql += " set @SysDat =@DT  \n";
                sql += " IF @SysDat=@dt \n";
                sql += "  Begin \n";
                sql += "      Update FO_D_BILL_TRN set STS='C',Remark=@remark,UID=@Uid,DV_Time=@dtt where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo  \n";
                sql += "      Update FO_D_ORDER_TRN set STS='C',Remark=@Remark,UID=@uid where Property_ID=@propertyid  and DT=@dt and Bill_No = @BillNo  \n";
                // The receipt rows are removed rather than marked, so FOUndoCancellation only has
                // to set STS back on the header and orders.
                sql += "      Delete From  FO_D_REC_TRN  where Property_ID=@propertyid  and DT=@dt and Bill_No = @BillNo  \n";
                sql += "  End \n";
                sql += "  End \n";
                sql += " End \n";
            }
            CreateProcedure("FOBillCancellation", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                sql = "create procedure [dbo].[FOUndoCancellation](@Uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += "  DECLARE @ErMessage    NVARCHAR(4000) \n";
                sql += " begin tran \n";
                sql += "      Begin \n";
                sql += "          Update FO_D_ORDER_TRN set STS='B' where Property_ID=@propertyid  and DT=@dt and Bill_No = (select Bill_No from FO_D_BILL_TRN where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo)  \n";
                sql += "          Update FO_D_BILL_TRN set STS='B',Remark=@remark where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo  \n";
                sql += "      end \n";
                sql += " IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += "  Else \n";
                sql += "     Rollback tran \n";
                sql += " End \n";
            }
            CreateProcedure("FOUndoCancellation", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOBillComplimentary gives a bill and its orders STS 'Q', records @compGuest in
                // NC_Guest on the orders, zeroes every amount column on the header, and deletes
                // the bill's tax rows.
                sql = "create procedure [dbo].[FOBillComplimentary](@IPADD nvarchar(20),@Uid nvarchar(10),@BillNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime,@compGuest nvarchar(50)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += " declare @dtt datetime \n";
                sql += "  set @dtt=(select getdate()) \n";
                sql += " Begin \n";
                // The subquery returns @BillNo when the header exists for this date and property,
                // and NULL otherwise, in which case no order matches. It raises an error if more
                // than one header has that number for the same date and property.
                sql += "  Update FO_D_ORDER_TRN set STS='Q',NC_Guest=@compGuest,Remark=@Remark where Property_ID=@propertyid  and DT=@dt and Bill_No = (select Bill_No from FO_D_BILL_TRN where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo)  \n";
                // Setting every amount to zero, and not deleting the row, keeps the bill number in
                // place with STS 'Q'.
                sql += "  Update FO_D_BILL_TRN set STS='Q',Remark=@Remark,Taxable=0,NonTaxable=0,Tax1=0,Tax2=0,Tax3=0,Tax4=0,Disc=0,sub_Total=0,Roundoff=0,Total=0 where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo  \n";
                sql += "  Delete from FO_D_TAX_TRN  where  dt=@dt and property_Id=@propertyid and Bill_No=@BillNo  \n";
                sql += " End \n";
                sql += " End \n";
            }
            CreateProcedure("FOBillComplimentary", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOOSSETTN settles food bills listed in @tmpsett; each row names its own bill. It
                // inserts one FO_D_REC_TRN row per settlement line, posts room charges when the
                // settlement type is 'S', and sets the bill to STS 'P' once its type-'B' receipts
                // cover its TOTAL.
                sql = "create procedure [dbo].[FOOSSETTN](@PropertyID int,@DT datetime,@Uid nvarchar(10),@room nvarchar(20),@tmpsett POS_TMP_SETT_TYPE Readonly,@IPADD nvarchar(20)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += " DECLARE @ErMessage    NVARCHAR(4000) \n";
                sql += " declare @ErrorNumber  INT \n";
                sql += " declare @ErSeverity INT \n";
                sql += " declare @ErState INT \n";
                sql += " declare @ErrorLine  INT \n";
                sql += " declare @ErrorProcedure  NVARCHAR(200) \n";
                sql += "   declare @BillAmt float \n";
                sql += "   declare @SettAmt float \n";
                sql += "   declare @BillNo nvarchar(20) \n";
                sql += "   declare @Tender money \n";
                sql += "   declare @SETT int \n";
                sql += "   declare @Remark nvarchar(50) \n";
                sql += "   declare @ccno nvarchar(20) \n";
                sql += "   declare @Typ nvarchar(1) \n";
                sql += "   declare @SysDat datetime \n";
                sql += "   declare @Gst nvarchar(20) \n";
                sql += "   declare @mode nvarchar(1) \n";
                sql += "   declare @FoConsolidated nvarchar(1) \n";
                sql += " begin try \n";
                sql += " begin tran \n";
                sql += "  declare @dtt Datetime \n";
                sql += "  set @dtt=(select getdate()) \n";
                sql += "   set @SysDat =@DT \n";
                sql += "   set @FoConsolidated =(select Food_Posting from FO_Config)   \n";
                sql += "   declare settCursor  cursor \n";
                sql += "   for \n";
                sql += "   (select  Bill_No,Tender,Sett_Code,Remark,Type,BILLAMT,GuestID,CARD_NO from @tmpsett) \n";
                sql += "   open settCursor \n";
                sql += "   fetch next from settCursor into @BillNo,@Tender,@SETT,@Remark,@Typ,@BillAmt,@Gst,@ccno \n";
                sql += "   while @@FETCH_STATUS =0 \n";
                sql += "      begin \n";
                sql += "          set @mode=(select SETT_TYP from POS_SETTLEMENT_MST where ID=@SETT) \n";
                sql += "          if @typ='B' \n";
                sql += "            begin \n";
                sql += "                   declare @recRefNo nvarchar(20) \n";
                sql += "                   declare @DayRefNo nvarchar(20) \n";
                sql += "                   declare @venrefno nvarchar(10) \n";
                sql += "                   if @SysDat=@DT \n";
                sql += "                   Begin \n";
                sql += "                      Insert into FO_D_REC_TRN(PROPERTY_ID,DT,BILL_NO,SETTID,AMOUNT,Sett_Typ,UID,IPADD,Remark,GCODE,ROOM)values(@PropertyID,@DT,@BillNo,@SETT,@BillAmt,@Typ,@Uid,@IPADD,@Remark,@Gst,@room) \n";
                sql += "                   End \n";
                sql += "            end \n";
                sql += "          else \n";
                sql += "          begin \n";
                sql += "              if @SysDat=@DT \n";
                sql += "                  Begin \n";
                sql += "                      Insert into FO_D_REC_TRN(PROPERTY_ID,DT,BILL_NO,SETTID,AMOUNT,Sett_Typ,UID,IPADD,Remark,GCODE)values(@PropertyID,@DT,@BillNo,@SETT,@BillAmt,@Typ,@Uid,@IPADD,@Remark,@Gst) \n";
                sql += "                      set @recRefNo =(select dbo.OrderNo(@recRefNo))\n";
                sql += "                  End \n";
                sql += "          end \n";
                sql += "          fetch next from settCursor into @BillNo,@Tender,@SETT,@Remark,@Typ,@BillAmt,@Gst,@ccno \n";
                sql += "      End \n";
                sql += "      Close settCursor \n";
                sql += "      Deallocate settCursor \n";
                sql += "      if @mode='S' \n";
                sql += "      Begin \n";
                sql += "          if @FoConsolidated='C' \n";
                sql += "              Begin \n";
                sql += "                      declare @trnref1 nvarchar(20) \n";
                sql += "                      declare @grno1 nvarchar(20) \n";
                sql += "                      declare @head1 nvarchar(10) \n";
                sql += "                      set @head1=(Select Top 1 Code from FO_TRANSACTION_HEAD_MST where Head='Food & Beverage')\n";
                sql += "                      set @grno1=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                // As in the laundry procedure, the lump posting goes under the first head named
                // 'Food & Beverage', with no tax split and the 'POS Bill: ' remark.
                sql += "                      set @trnref1=(select Current_No from FO_Transaction_Head_Mst where Code=@head1) \n";
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No,Bill_No) values(@trnref1,@DT,'S',@BillAmt,' ',0,0,0,0,0,'POS Bill: '+@BillNo,@propertyid,@grno1,@uid,@head1,getdate(),'B',@room,'')\n";

                sql += "                      set @trnref1 =(select dbo.OrderNo(@trnref1))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref1 where code=@head1 \n";
                sql += "              End \n";
                sql += "          else \n";
                sql += "              Begin \n";
                sql += "                  declare @taxcode nvarchar(10) \n";
                sql += "                  declare @tmptax POS_TMP_TAX_TYPE \n";
                // An IF without BEGIN covers only the next statement, so this test guards only the
                // DECLARE CURSOR. The OPEN and FETCH that follow run unconditionally.
                sql += "                  if @SysDat=@DT \n";
                sql += "                       declare taxtrn cursor  for select taxid from FO_D_Tax_Trn where Property_ID=@PropertyID  and DT=@DT and Bill_No=@BillNo\n";
                sql += "                  open taxtrn \n";
                sql += "                  fetch next from taxtrn into @taxcode \n";
                sql += "                  while @@FETCH_STATUS =0 \n";
                sql += "                  begin \n";
                sql += "                       insert into @tmptax(TaxCode) values(@taxcode) \n";
                sql += "                       fetch next from taxtrn into @taxcode \n";
                sql += "                  End \n";
                sql += "                  close taxtrn \n";
                sql += "                  deallocate taxtrn \n";
                sql += "                  declare @itemamt float \n";
                sql += "                  declare @head nvarchar(10) \n";
                sql += "                  declare @taxstru nvarchar(10) \n";
                sql += "                  declare @taxper float \n";
                sql += "                  declare @tax1 float \n";
                sql += "                  declare @tax2 float \n";
                sql += "                  declare @tax3 float \n";
                sql += "                  declare @tax float \n";
                sql += "                  declare @amt float \n";
                sql += "                  declare @taxtype int \n";
                sql += "                  set @taxper =0 \n";
                sql += "                  Create table #temp(taxcode nvarchar(10),taxable money,tax money) \n";
                sql += "                  if @SysDat=@DT \n";
                // Items are reached through the orders that carry this bill number. Their net
                // amounts are summed per item-master Head and tax id, and each group becomes one
                // Fo_Bill_Trn posting.
                sql += "                      declare itemcursor cursor for select sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*ITEM_DISC/100) as amt,Head,a.TAXID from FO_D_ITEM_TRN a, FO_ITEM_MST b where a.ITEMID=b.ID  and DT=@DT and Property_ID=@propertyid and Order_No in(select Order_No from FO_D_order_Trn where DT=@Dt  and Bill_No=@BillNo and Property_ID=@propertyid) group by Head,a.TAXID \n";
                sql += "                  open itemcursor \n";
                sql += "                  fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  while @@FETCH_STATUS =0 \n";
                sql += "                  Begin \n";
                sql += "                      set @tax1=0 \n";
                sql += "                      set @tax2 =0 \n";
                sql += "                      set @tax3=0 \n";
                sql += "                      declare @trnref nvarchar(20) \n";
                sql += "                      declare @grno nvarchar(20) \n";
                sql += "                      set @grno=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @trnref=(select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
                // The discount argument is 0 because the grouped amounts are already net.
                sql += "                       declare taxc cursor for select taxid,taxtype,x,y from dbo.dblTax_Calculation(@taxstru,@itemamt,0,@tmptax) \n";
                sql += "                       open taxc \n";
                sql += "                       fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       while @@FETCH_STATUS =0 \n";
                sql += "                       Begin \n";
                // Three buckets, as in the laundry procedure: type 0 goes to @tax1, 1 to @tax2,
                // and 3 and all other types to @tax3.
                sql += "                               if @taxtype =0 \n";
                sql += "                                   set @tax1=@tax1+@tax \n";
                sql += "                               else if @taxtype =1 \n";
                sql += "                                   set @tax2 =@tax2+@tax \n";
                sql += "                               else if @taxtype =3 \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               Else \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               insert into #temp values(@taxcode,@amt,@tax) \n";
                sql += "                           fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       End \n";
                sql += "                       Close taxc \n";
                sql += "                       Deallocate taxc \n";
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No,Bill_No) values(@trnref,@DT,'S',@amt,@taxstru,0,@tax1,@tax2,0,@tax3,'POS Bill: '+@BillNo,@propertyid,@grno,@uid,@head,getdate(),'B',@room,'')\n";
                sql += "                      declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
                sql += "                      open taxtrn \n";
                sql += "                      declare @tottaxable money \n";
                sql += "                      declare @tottax money \n";
                sql += "                      fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      while @@FETCH_STATUS =0 \n";
                sql += "                      begin \n";
                sql += "                          insert into FO_TRN_TAX(Property_ID,TRN_Refno,DT,Taxcode,TaxonAmt,TaxAmt,TaxPer) values(@propertyid,@trnref,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
                sql += "                          fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      End \n";
                sql += "                      Close taxtrn \n";
                sql += "                      deallocate taxtrn \n";
                // #temp is emptied so that the next head group's tax sums start from nothing.
                sql += "                      Delete from #temp \n";
                sql += "                      set @trnref =(select dbo.OrderNo(@trnref))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref where code=@head \n";
                sql += "                      fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  End \n";
                sql += "                  Close itemcursor \n";
                sql += "                  deallocate itemcursor \n";
                sql += "              End \n";
                sql += "          End \n";
                sql += "   if @SysDat=@DT \n";
                // The comparison uses the bill's saved TOTAL and the sum of its type-'B' receipts.
                // Example: TOTAL 517 with receipts of 300 and 217 gives 517 >= 517, and the bill
                // gets STS 'P' with @room. With no type-'B' receipts the SUM is NULL, the test is
                // not true, and STS stays as it was.
                sql += "      set @BillAmt =(select TOTAL from FO_D_BILL_TRN where PROPERTY_ID=@PropertyID and Bill_No=@BillNo  and DT=@dt) \n";
                sql += "   if @SysDat=@DT \n";
                sql += "      set @SettAmt=(select sum(Amount) from FO_D_REC_TRN where Property_ID=@PropertyID and Bill_No=@BillNo and dt=@dt and SETT_TYP='B') \n";
                sql += "   if @SettAmt>=@BillAmt \n";
                sql += "      begin \n";
                sql += "          if @SysDat=@DT \n";
                sql += "              update FO_D_BILL_TRN set STS='P',Room=@room where Bill_no=@BillNo and Property_ID=@Propertyid  and dt=@DT  \n";
                sql += "      end \n";
                // @@ERROR reflects only the statement just before it. Errors raised inside the TRY
                // block go to the CATCH block instead.
                sql += "   IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += "   Else \n";
                sql += "     Rollback tran \n";
                sql += " End try \n";
                sql += " begin Catch \n";
                sql += "   Rollback tran \n";
                sql += "   SELECT  @ErMessage = ERROR_MESSAGE() ,@ErSeverity = ERROR_SEVERITY(),@ErState = ERROR_STATE() \n";
                sql += "   RAISERROR (@ErMessage,@ErSeverity,@ErState) \n";
                sql += " End Catch \n";
                sql += " End \n";
            }
            CreateProcedure("FOOSSETTN", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOOrderTrnMod replaces the items of one existing order, @ORDNOM. It snapshots
                // the order and its items into the *_MOD tables under a new revision, deletes
                // both, reinserts the items from @tmpitem with zero tax amounts, and reinserts the
                // order row with its new gross total.
                sql = " Create Procedure [dbo].[FOOrderTrnMod](@propertyid int,@dt datetime,@remark nvarchar(50),@Steward nvarchar(10),@tbl nvarchar(20),@ROOM NVARCHAR(20),@PAX INT,@GUEST int,@COMPGUEST NVARCHAR(20),@uid nvarchar(10),@ORDNOM nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@tmpvariant POS_TMP_SUBITEM_TYPE readonly,@printflag nvarchar(1),@IPADD nvarchar(20)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " declare @ItemCode int,@qty float,@rate float,@disc float,@taxstru int \n";
                sql += " declare @ORDNO nvarchar(20) \n";
                sql += " declare @SubTotal money \n";
                sql += " declare @tmpOrd nvarchar(10) \n";
                sql += " declare @taxTyp nvarchar(1) \n";
                sql += " declare @itemtyp nvarchar(1) \n";
                sql += " declare @MainItem nvarchar(20) \n";
                sql += " declare @DiscCode int \n";
                sql += " declare @ItemRem nvarchar(50) \n";
                sql += " declare @Grp int \n";
                sql += " declare @tax1 float \n";
                sql += " declare @tax2 float \n";
                sql += " declare @tax3 float \n";
                sql += " declare @tax4 float \n";
                sql += " declare @Extra1 nvarchar(40) \n";
                sql += " declare @Extra2 nvarchar(40) \n";
                sql += " DECLARE @SN INT \n";
                sql += " DECLARE @Actrate float \n";
                sql += " DECLARE @dtt datetime \n";
                sql += " DECLARE @ITMCOMP nvarchar(50) \n";
                sql += " DECLARE @ITMSTS nvarchar(1) \n";
                sql += " begin tran \n";
                // The revision number is the highest SNO stored for this order, property and date,
                // plus one, starting at 1. Example: one earlier revision gives 2.
                sql += "     set @sn=(select MAX(sno) from FO_D_KOT_TRN_MOD where ORDER_NO =@ORDNOM and PROPERTY_ID =@propertyid and dt=@dt) \n";
                sql += "     if (@sn is null) \n";
                sql += "     set @sn=0 \n";
                sql += "     set @sn=@sn+1 \n";
                sql += "     set @dtt=(select getdate()) \n";
                sql += "     insert into FO_D_KOT_TRN_MOD(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,Total,SNO,DV_Time)select PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,@remark,TIME,UID,Total,@sn,@dtt from FO_D_ORDER_TRN where ORDER_NO =@ORDNOM and PROPERTY_ID =@propertyid  and dt=@dt \n";
                sql += "     insert into FO_D_ITEM_TRN_MOD(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,TAX_TYPE,SN,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,ITEM_NAME) select PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,TAX_TYPE,@SN,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,ITEM_NAME from FO_D_ITEM_TRN where ORDER_NO =@ORDNOM and PROPERTY_ID =@propertyid and dt=@dt \n";
                // The item delete below filters on ORDER_NO directly, so deleting the order row
                // first does not affect which items are removed.
                sql += "     delete from FO_D_ORDER_TRN where ORDER_NO =@ORDNOM and PROPERTY_ID =@propertyid  and dt=@dt \n";
                sql += "     delete from FO_D_ITEM_TRN where  ORDER_NO =@ORDNOM and PROPERTY_ID =@propertyid  and dt=@dt \n";
                sql += "     set @tax1=0 \n";
                sql += "     set @tax2=0 \n";
                sql += "     set @tax3=0 \n";
                sql += "     set @tax4=0 \n";
                sql += "     set @dtt=(select getdate()) \n";
                sql += "      set @subTotal= 0 \n";
                sql += "      declare item  cursor \n";
                sql += "      for \n";
                sql += "      (select  ITEMID,ITEM_QTY,ITEM_RATE,DISC,TaxID,Act_Rate,Remark,SN,Extra1,Extra2  from @tmpitem) \n";
                sql += "      open item \n";
                sql += "      fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@ActRate,@ItemRem,@SN,@Extra1,@Extra2 \n";
                sql += "      while @@fetch_status =0 \n";
                sql += "      begin \n";
                // @subTotal sums gross amounts (qty * rate); ITEM_AMT on each row is net. Example:
                // 2 x 150 at 10% adds 300 to the order total but stores 270 on the item.
                sql += "          set @subTotal=@subTotal+@qty*@rate \n";
                sql += "          set @taxTyp=(select Taxtype from POS_TAXSTRU where ID=@taxstru) \n";
                sql += "          insert into FO_D_ITEM_TRN(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,TAX_TYPE,Order_Rate,ITEM_TAX1,ITEM_Tax2,Item_Tax3,Item_Tax4,ITEM_NAME)VALUES(@propertyid,@DT,@ORDNOM,@SN,@itemcode,@qty,@rate,@qty*@rate-@qty*@rate*@disc/100,@disc,@taxstru,@ItemRem,@taxtyp,@actRate,@tax1,@tax2,@tax3,@tax4,@Extra1) \n";
                sql += "          fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@ActRate,@ItemRem,@SN,@Extra1,@Extra2 \n";
                sql += "      End \n";
                sql += "      Close item \n";
                sql += "      deallocate item \n";
                sql += "      set @dtt=(select getdate()) \n";
                // An empty @COMPGUEST recreates the order with STS 'O'. Any other value, or NULL
                // (the comparison is then not true), gives STS 'Q' and stores the value in
                // NC_GUEST.
                sql += "      if (@COMPGUEST='') \n";
                sql += "          insert into FO_D_ORDER_TRN(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,Total)VALUES(@propertyid,@DT,@ORDNOM,@TBL,@STEWARD,@ROOM,@PAX,'O',@GUEST,@COMPGUEST,@remark,@dtt,@uid,@Subtotal ) \n";
                sql += "      Else \n";
                sql += "          insert into FO_D_ORDER_TRN(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,Total)VALUES(@propertyid,@DT,@ORDNOM,@TBL,@STEWARD,@ROOM,@PAX,'Q',@GUEST,@COMPGUEST,@remark,@dtt,@uid,@SubTotal ) \n";
                sql += " IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += " Else \n";
                sql += "     Rollback tran \n";
            }
            CreateProcedure("FOOrderTrnMod", sql);
            // FOOrderTrnCancel is built for every back end. An empty @OrdNo sets STS 'C' on every
            // order of table @tbl for that date that still has STS 'O'. Otherwise only the named
            // order is changed, whatever its current status.
            sql = "create procedure [dbo].[FOOrderTrnCancel](@Uid nvarchar(10),@OrdNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime,@tbl nvarchar(20),@printflag nvarchar(1),@IPADD nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += " begin \n";
            sql += " if @OrdNo='' \n";
            sql += " begin \n";
            sql += "      Update FO_D_ORDER_TRN set STS='C',Remark=@remark,DV_Time=GETDATE(),UID=@Uid where Property_ID=@propertyid  and DT=@dt and tbl=@tbl and STS='O'  \n";
            sql += " end \n";
            sql += " else \n";
            sql += "      Update FO_D_ORDER_TRN set STS='C',Remark=@remark,DV_Time=GETDATE(),UID=@Uid where Property_ID=@propertyid  and DT=@dt and ORDER_No=@ordno  \n";
            sql += " End \n";
            CreateProcedure("FOOrderTrnCancel", sql);
            // FOCOMPOC sets STS 'Q', the remark, the user and @CompGuest as NC_Guest. With an
            // empty @OrdNo it covers every STS 'O' order of the table, otherwise the named order,
            // and in both cases only rows with STS 'O'.
            sql = "create procedure [dbo].[FOCOMPOC](@Uid nvarchar(10),@OrdNo nvarchar(20),@propertyid int,@Remark nvarchar(50),@dt datetime,@CompGuest nvarchar(20),@tbl nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += " begin \n";
            sql += " if @OrdNo='' \n";
            sql += " begin \n";
            sql += "      Update FO_D_ORDER_TRN set STS='Q',Remark=@remark,uid=@uid,NC_Guest=@compGuest where Property_ID=@propertyid and DT=@dt and Tbl=@tbl and STS='O'  \n";
            sql += " end \n";
            sql += " else \n";
            sql += " begin \n";
            sql += "      Update FO_D_ORDER_TRN set STS='Q',Remark=@remark,uid=@uid,NC_Guest=@compGuest where Property_ID=@propertyid  and DT=@dt and ORDER_No=@ordno and STS='O'  \n";
            sql += " end \n";
            sql += " End \n";
            CreateProcedure("FOCOMPOC", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOOrdTrn records a new order from @tmpitem. Items are inserted under the current
                // FO_Config.KOT_No, order rows are written per order number, the KOT series is
                // advanced, and the used numbers are returned in @ORDNN, each followed by '^'.
                sql = "create  procedure [dbo].[FOOrdTrn](@propertyid int,@dt datetime,@remark nvarchar(50),@Steward nvarchar(10),@tbl nvarchar(20),@ROOM nvarchar(20),@PAX INT,@GUEST int,@COMPGUEST nvarchar(50),@uid nvarchar(10),@tmpitem POS_TMP_ITEM_TYPE readonly,@tmpvariant POS_TMP_SUBITEM_TYPE readonly, @ORDNN nvarchar(100) output,@printflag nvarchar(1),@IPADD nvarchar(30)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as  \n";
                sql += " declare @ItemCode int,@qty float,@rate float,@disc float,@taxstru int \n";
                sql += " Create table #orders(orderno nvarchar(10),groupcode nvarchar(40),orderamount float) \n";
                sql += " DECLARE @ORDNO NVARCHAR(20) \n";
                sql += " declare @subTotal money \n";
                sql += " DECLARE @SN INT \n";
                sql += " DECLARE @dtt datetime \n";
                sql += " DECLARE @ActRate float \n";
                sql += " DECLARE @ItemRem nvarchar(50) \n";
                sql += " declare @taxTyp nvarchar(1) \n";
                sql += " declare @tax1 float \n";
                sql += " declare @tax2 float \n";
                sql += " declare @tax3 float \n";
                sql += " declare @tax4 float \n";
                sql += " declare @Extra1 Nvarchar(60) \n";
                sql += " declare @Extra2 Nvarchar(60) \n";
                sql += " begin tran \n";
                sql += " set @ORDNN ='' \n";
                sql += "   set @subTotal=0 \n";
                sql += "   declare item  cursor \n";
                sql += "   for \n";
                sql += "   (select  ITEMID,ITEM_QTY,ITEM_RATE,DISC,TaxID,Act_Rate,Remark,SN,Extra1  from @tmpitem) \n";
                sql += "   open item \n";
                sql += "   fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@ActRate,@ItemRem,@SN,@Extra1 \n";
                sql += "   while @@fetch_status =0 \n";
                sql += "   begin \n";
                // @subTotal holds the current item's net amount only. Example: 2 x 150 at 10%
                // gives 270, which goes into #orders.
                sql += "     set @subTotal= @qty*@rate-@qty*@rate*@disc/100 \n";
                // The KOT number is read on every pass, but FO_Config is updated only in the loop
                // after this one, so every item in a call gets the same number and a single order
                // row is written.
                sql += "       set @ORDNO =(select KOT_No from FO_Config) \n";
                sql += "       set @taxTyp=(select Taxtype from POS_TAXSTRU where ID=@taxstru) \n";
                sql += "       if (@COMPGUEST='') \n";
                sql += "           insert into FO_D_ITEM_TRN(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,Order_Rate,TAX_TYPE,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,Item_Name)VALUES(@propertyid,@DT,@ORDNO,@SN,@itemcode,@qty,@rate,@qty*@rate-@qty*@rate*@disc/100,@disc,@taxstru,@ItemRem,@ActRate,@taxtyp,0,0,0,0,@Extra1) \n";
                sql += "       else \n";
                sql += "           insert into FO_D_ITEM_TRN(PROPERTY_ID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_REMARK,Order_Rate,TAX_TYPE,ITEM_TAX1,ITEM_TAX2,ITEM_TAX3,ITEM_TAX4,Item_Name)VALUES(@propertyid,@DT,@ORDNO,@SN,@itemcode,@qty,@rate,@qty*@rate-@qty*@rate*@disc/100,@disc,@taxstru,@ItemRem,@ActRate,@taxtyp,0,0,0,0,@Extra1) \n";
                sql += "           insert into #Orders values(@ORDNO,'',@subTotal) \n";
                sql += "       fetch next from item into @itemcode,@qty,@rate,@disc,@taxstru,@ActRate,@ItemRem,@SN,@Extra1 \n";
                sql += "   End \n";
                sql += "   Close Item \n";
                sql += "   deallocate Item \n";
                sql += "   set @dtt=(select getdate()) \n";
                // Item amounts are summed per order number. Example: items of 270 and 200 under K1
                // give one order row with Total 470.
                sql += "   declare orderscursor cursor for select sum(orderamount),orderno from #orders group by orderno \n";
                sql += "   open orderscursor \n";
                sql += "   fetch next from orderscursor into @subtotal,@ORDNO \n";
                sql += "   while @@FETCH_STATUS =0 \n";
                sql += "   begin \n";
                sql += "       if (@COMPGUEST='') \n";
                sql += "               insert into FO_D_ORDER_TRN(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,Total)VALUES(@propertyid,@DT,@ORDNO,@TBL,@STEWARD,@ROOM,@PAX,'O',@GUEST,@COMPGUEST,@remark,@dtt,@uid,@subTotal ) \n";
                sql += "       else \n";
                sql += "       Begin \n";
                sql += "               insert into FO_D_ORDER_TRN(PROPERTY_ID,DT,ORDER_NO,TBL,STW,ROOM,PAX,STS,GUEST,NC_GUEST,REMARK,TIME,UID,Total)VALUES(@propertyid,@DT,@ORDNO,@TBL,@STEWARD,@ROOM,@PAX,'Q',@GUEST,@COMPGUEST,@remark,@dtt,@uid,@subTotal ) \n";
                sql += "       end \n";
                sql += "       declare @tmporder nvarchar(20) \n";
                sql += "       set @tmporder=@ORDNO \n";
                // Each used number is appended with a '^' after it, e.g. 'K1^'. @ORDNN is
                // nvarchar(100), so anything past 100 characters is cut off by the assignment.
                sql += "       set @ORDNN= @ORDNN +@ORDNO +'^' \n";
                sql += "       set @ORDNO = (select dbo.OrderNo(@ORDNO))  \n";
                // The result of dbo.OrderNo becomes the next KOT_NO. This update has no WHERE
                // clause, so every FO_Config row is written.
                sql += "       update FO_Config set KOT_NO=@ORDNO \n";
                sql += "       fetch next from orderscursor into @subtotal,@ORDNO \n";
                sql += "   end \n";
                sql += "   Close orderscursor \n";
                sql += "   deallocate orderscursor \n";
                sql += " IF (@@ERROR = 0) \n";
                sql += "     commit tran \n";
                sql += " Else \n";
                sql += "     Rollback tran \n";
                // The number list is returned both through the output parameter and as a result
                // set, after the commit.
                sql += " select @ORDNN \n";
            }
            CreateProcedure("FOOrdTrn", sql);
            if (BackEnd == "MYSQL")
            {
            }
            else
            {
                // FOBillSaveNew bills the open orders whose items are in @tmpitem. Per item it
                // works out taxes, updates the item and order rows, and adds a row to #Bills. Per
                // bill number it then inserts a header and its tax rows, advances
                // FO_Config.Fbill_No, records settlement lines, and, for settlement type 'S',
                // posts room charges. The numbers used are returned in @bl, each followed by '^'.
                sql = "create procedure [dbo].[FOBillSaveNew](@Remark nvarchar(50),@tbl nvarchar(20),@uid nvarchar(10),@guest nvarchar(12),@Propertyid int,@dt datetime,@bl nvarchar(100) output,@tmpitem POS_TMP_ITEM_TYPE readonly,@tmptax POS_TMP_TAX_TYPE readonly,@tmpvariant POS_TMP_SUBITEM_TYPE readonly,@stw nvarchar(30),@pax int,@printflag nvarchar(1),@tmpsett POS_TMP_SETT_TYPE Readonly,@comptype nvarchar(50),@IPADD nvarchar(20)) \n";
                sql += " WITH ENCRYPTION \n";
                sql += " as \n";
                sql += " begin \n";
                sql += "   Create table #temp(BillNo nvarchar(20),taxcode int,taxable money,tax money,typ int) \n";
                sql += "   Create table #Bills(BillNo nvarchar(20),grp nvarchar(10), taxable money,nontaxable money,vat money,sc money,st money,su money,roundoff money,total money,disc money,subtotal money) \n";
                sql += "   DECLARE @ErMessage NVARCHAR(4000) \n";
                sql += "   declare @orderNo nvarchar(20) \n";
                sql += "   declare @itemCode nvarchar(20) \n";
                sql += "   declare @qty float \n";
                sql += "   declare @Amt money \n";
                sql += "   declare @rate money \n";
                sql += "   declare @taxstru nvarchar(10) \n";
                sql += "   declare @disc float \n";
                sql += "   declare @BillNo nvarchar(20) \n";
                sql += "   declare @taxtype int \n";
                sql += "   declare @Ttype nvarchar(1) \n";
                sql += "   declare @LLAMT float \n";
                sql += "   declare @taxable money \n";
                sql += "   declare @nontaxable money \n";
                sql += "   declare @tax money \n";
                sql += "   declare @tax1 money \n";
                sql += "   declare @tax2 money \n";
                sql += "   declare @tax3 money \n";
                sql += "   declare @tax4 money \n";
                sql += "   declare @taxcode nvarchar(10) \n";
                sql += "   declare @tax1tot money \n";
                sql += "   declare @tax2tot money \n";
                sql += "   declare @tax3tot money \n";
                sql += "   declare @tax4tot money \n";
                sql += "   declare @totDisc money \n";
                sql += "   declare @DiscAmt money \n";
                sql += "   declare @Actrate float \n";
                sql += "   declare @BolTaxable bit \n";
                sql += "   declare @TaxFlag nvarchar(1) \n";
                sql += "   declare @Sno int \n";
                sql += "   declare @CalcType nvarchar(1) \n";
                sql += "   declare @total money \n";
                sql += "   DECLARE @DayRefNo nvarchar(20) \n";
                sql += "   DECLARE @SubTotal money \n";
                sql += "   DECLARE @billamt money \n";
                sql += "   declare @FoConsolidated nvarchar(1) \n";
                sql += "   set @FoConsolidated =(select Food_Posting from FO_Config) \n";
                sql += "   declare @ROOM nvarchar(20) \n";
                sql += "   DECLARE @SN int \n";
                sql += " begin try \n";
                sql += " begin tran \n";
                sql += "   set @bl='' \n";
                sql += "   set @Orderno='' \n";
                // Refuses to bill if any listed order is already in FO_D_ORDER_TRN with a status
                // other than 'O'. When no such order exists the SELECT yields NULL, and NULL <> ''
                // is not true, so no error is raised.
                sql += "   set @Orderno=(select  top 1 ORD_No from @tmpitem where ORD_No in(select Order_No from FO_D_ORDER_TRN where STS<>'O' and Property_ID=@propertyid )) \n";
                // When no listed order is already billed, @Orderno is NULL, the comparison is not
                // true, and billing goes ahead. Raiserror with severity 16 inside the TRY block
                // passes control to the CATCH block, which rolls back and raises the message
                // again.
                sql += "   if @Orderno<>'' \n";
                sql += "   begin \n";
                sql += "       begin \n";
                sql += "           set @ErMessage='Already Billed ' + @tbl \n";
                sql += "           Raiserror(@ErMessage,16,1) \n";
                sql += "       end \n";
                sql += "   end \n";
                sql += "               declare itemTrn cursor for select ITEMID,item_qty,item_rate,TAXID,Disc,SN,ORD_NO from @tmpitem \n";
                sql += "               open itemtrn \n";
                sql += "               fetch next from itemtrn into @itemCode,@qty,@rate,@taxstru,@disc,@Sno,@Orderno \n";
                sql += "               while @@FETCH_STATUS =0 \n";
                sql += "                   begin \n";
                sql += "                       set @BolTaxable=0 \n";
                sql += "                       set @tax1=0 \n";
                sql += "                       set @tax2 =0 \n";
                sql += "                       set @tax3=0 \n";
                sql += "                       set @tax4=0 \n";
                // @taxable and @nontaxable are reset for every item here, because each item's
                // values are stored in #Bills and summed later, not accumulated in these
                // variables.
                sql += "                       set @taxable=0 \n";
                sql += "                       set @nontaxable=0 \n";
                // The bill number is read on every pass, but Fbill_No is advanced only in the
                // billcursor loop, so all items of a call go to one bill.
                sql += "                       set @BillNo =(select FBILL_No from FO_Config) \n";
                sql += "                       declare @taxabletotal money \n";
                sql += "                       set @taxabletotal = 0 \n";
                sql += "                       Begin \n";
                sql += "                           declare taxc cursor for select taxid,taxtype,x,y from dbo.dblTax_Calculation(@taxstru,@qty*@rate,@qty*@rate*@disc/100,@tmptax) \n";
                sql += "                           open taxc \n";
                sql += "                           fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                           while @@FETCH_STATUS =0 \n";
                sql += "                           Begin \n";
                sql += "                               if @taxtype =0 \n";
                sql += "                                   set @tax1=@tax1+@tax \n";
                sql += "                               else if @taxtype =1 \n";
                sql += "                                   set @tax2 =@tax2+@tax \n";
                sql += "                               else if @taxtype =3 \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               Else \n";
                sql += "                                   set @tax4 =@tax4+@tax \n";
                sql += "                                   if @taxtype =0 or @taxtype =2 or @taxtype =3  \n";
                sql += "                                   Begin \n";
                sql += "                                       set @taxabletotal = @taxabletotal+@amt \n";
                sql += "                                   End \n";
                sql += "                               insert into #temp values(@BillNo,@taxcode,@amt,@tax,@taxtype) \n";
                sql += "                               fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                           End \n";
                sql += "                           Close taxc \n";
                sql += "                           Deallocate taxc \n";
                sql += "                           set @Ttype=(Select TaxType from POS_TAXSTRU where ID=@taxstru) \n";
                // With a POS_TAXSTRU type of 'T', @taxable gets this item's taxable base;
                // otherwise @nontaxable gets its net amount.
                sql += "                           if @Ttype ='T' \n";
                sql += "                               set @taxable=@taxabletotal \n";
                sql += "                           Else \n";
                sql += "                               set @nontaxable=@qty*@rate-@qty*@rate*@disc/100 \n";
                sql += "                           end \n";
                // An empty @comptype bills normally: the item row gets its taxes, discount, rate
                // and net amount, and the order gets the bill number, STS 'B' and the guest. Any
                // other value stores the same item figures except the rate, and gives the order
                // STS 'Q' with @comptype as NC_Guest and @remark.
                sql += "                           if @comptype='' \n";
                sql += "                           begin \n";
                sql += "                               update FO_D_ITEM_TRN set ITEM_TAX1=@tax1,ITEM_TAX2=@tax2,ITEM_TAX3=@tax3,ITEM_TAX4=@tax4,ITEM_DISC=@disc,ITEM_RATE=@rate,ITEM_AMT=@qty*@rate-@qty*@rate*@disc/100 where ItemID=@itemCode and S_No=@Sno and DT=@dt  and Order_No=@orderno \n";
                sql += "                               update FO_D_ORDER_TRN set Bill_No=@BillNo,STS='B',Guest=@guest where Order_no=@Orderno and property_id=@propertyid  and DT=@dt \n";
                sql += "                           end \n";
                sql += "                           else \n";
                sql += "                           begin \n";
                sql += "                               update FO_D_ITEM_TRN set ITEM_TAX1=@tax1,ITEM_TAX2=@tax2,ITEM_TAX3=@tax3,ITEM_TAX4=@tax4,ITEM_DISC=@disc,ITEM_AMT=@qty*@rate-@qty*@rate*@disc/100 where ItemID=@itemCode and S_No=@Sno and DT=@dt  and Order_No=@orderno \n";
                sql += "                               update FO_D_ORDER_TRN set Bill_No=@BillNo,STS='Q',NC_Guest=@comptype,Remark=@remark where Order_no=@Orderno and property_id=@propertyid  and DT=@dt \n";
                sql += "                           end \n";
                // Worked example: qty 2, rate 150, disc 10, with taxes of 13.50 and 13.50, gives a
                // row with total 270 + 27 = 297, disc 30 and subtotal 300. The vat, sc, st and su
                // columns hold @tax1..@tax4.
                sql += "                           insert into #Bills(BillNo, taxable,nontaxable,vat,sc,st,su,roundoff,total,disc,subtotal) values(@BillNo,@taxable,@nontaxable,@tax1,@tax2,@tax3,@tax4,0,(@qty*@rate-@qty*@rate*@disc/100)+@tax1+@tax2+@tax3+@tax4,@qty*@rate*@disc/100,@qty*@rate)\n";
                sql += "                       fetch next from itemtrn into @itemCode,@qty,@rate,@taxstru,@disc,@Sno,@Orderno  \n";
                sql += "                   End \n";
                sql += "               Close itemtrn \n";
                sql += "               deallocate itemtrn \n";
                sql += "      set @tax1=0 \n";
                sql += "      set @tax2 =0 \n";
                sql += "      set @tax3=0 \n";
                sql += "      set @tax4=0 \n";
                sql += "      set @taxabletotal = 0 \n";
                sql += "       declare @roundby float \n";
                sql += "       declare @strby nvarchar(1) \n";
                sql += "       declare @Roundoff float \n";
                sql += "       declare @FnlTot float \n";
                sql += "       set @roundby=(select Round_Dbl from POS_Config) \n";
                sql += "       set @strby=(select Round_BY from POS_Config) \n";
                sql += "       declare @dtt datetime \n";
                sql += "       set @dtt=(select getdate()) \n";
                // The rows of #Bills are summed per bill number. The summed discount is fetched
                // into @disc and stored as the header DISC.
                sql += "       declare billcursor cursor for select BillNo,sum(taxable),sum(nontaxable),sum(vat),sum(sc),sum(st),sum(su),sum(total),sum(disc),sum(subtotal) from #Bills group by BillNo \n";
                sql += "       open  billcursor \n";
                sql += "       fetch next from billcursor into @BillNo,@taxable,@nontaxable,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@total,@disc,@subtotal \n";
                sql += "       while @@fetch_Status=0 \n";
                sql += "       begin \n";
                sql += "           set @total=@total+@tax1+@tax2+@tax3+@tax4 \n";
                // As in the other procedures, @Roundoff is @FnlTot minus the unrounded total.
                sql += "           set @FnlTot= (select dbo.GetRoundOff(@total,@roundby,@strby)) \n";
                sql += "           set @Roundoff=@FnlTot-@total \n";
                sql += "           declare @tmpBill nvarchar(20) \n";
                sql += "           set @tmpBill  = @BillNo \n";
                // An empty @compType stores the summed figures with STS 'B'. Otherwise the header
                // gets STS 'Q' with every amount zero except DISC.
                sql += "           if @compType='' \n";
                sql += "           Begin \n";
                sql += "                   insert into FO_D_BILL_TRN(PROPERTY_ID,DT,BILL_NO,Taxable,NonTaxable,TAX1,Tax2,Tax3,Tax4,ROUNDOFF,TOTAL,STS,IPADD,Remark,UID,Time,GUEST,DISC,SUB_Total,Tbl,Stw,Pax) values(@Propertyid,@dt,@BillNo,@taxable,@nontaxable,@tax1tot+@tax1,@tax2tot+@tax2,@tax3tot+@tax3,@tax4tot+@tax4,@Roundoff,@FnlTot,'B',@IPADD,@remark, @uid,@dtt,@guest,@Disc,@subTotal,@tbl,@stw,@pax) \n";
                sql += "           end \n";
                sql += "           else \n";
                sql += "                   insert into FO_D_BILL_TRN(PROPERTY_ID,DT,BILL_NO,Taxable,NonTaxable,TAX1,Tax2,Tax3,Tax4,ROUNDOFF,TOTAL,STS,IPADD,Remark,UID,Time,GUEST,DISC,SUB_Total,Tbl,Stw,Pax) values(@Propertyid,@dt,@BillNo,0,0,0,0,0,0,0,0,'Q',@IPADD,@remark, @uid,@dtt,@guest,@Disc,0,@tbl,@stw,@pax) \n";
                // @bl collects each used number followed by '^'. Fbill_No then gets the result of
                // dbo.OrderNo, and this update has no WHERE clause.
                sql += "           set @bl = @bl + @BillNo + '^' \n";
                sql += "           set @BillNo  = (select dbo.OrderNo(@BillNo)) \n";
                sql += "           update FO_Config set Fbill_No=@BillNo \n";
                sql += "           fetch next from billcursor into @BillNo,@taxable,@nontaxable,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@total,@disc,@subtotal \n";
                sql += "       end \n";
                sql += "       close billcursor \n";
                sql += "       deallocate billcursor \n";
                // One FO_D_TAX_TRN row per bill and tax code. For a complimentary bill, TAXONAMT
                // and TAXAMT are stored as 0.
                sql += "       declare taxtrn cursor for select BillNo,taxcode,sum(taxable),sum(tax) from #temp group by taxcode,BillNo \n";
                sql += "       open taxtrn \n";
                sql += "       declare @tottaxable money \n";
                sql += "       declare @tottax money \n";
                sql += "       fetch next from taxtrn into @BillNo,@taxcode,@tottaxable,@tottax \n";
                sql += "       while @@FETCH_STATUS =0  \n";
                sql += "       begin  \n";
                sql += "           if @compType='' \n";
                sql += "               insert into FO_D_TAX_TRN(Property_ID,DT,Bill_No,TAXID,TAXONAMT,TAXAMT) values(@propertyid,@dt,@BillNo,@taxcode,@tottaxable,@tottax)  \n";
                sql += "           else \n";
                sql += "               insert into FO_D_TAX_TRN(Property_ID,DT,Bill_No,TAXID,TAXONAMT,TAXAMT) values(@propertyid,@dt,@BillNo,@taxcode,0,0)  \n";
                sql += "           fetch next from taxtrn into @BillNo,@taxcode,@tottaxable,@tottax \n";
                sql += "       end  \n";
                sql += "       Close taxtrn  \n";
                sql += "       deallocate taxtrn  \n";
                // An empty @guest or a NULL @guest (the comparison is then not true) skips the
                // POS_GUEST update.
                sql += "      if @guest<>'' \n";
                sql += "          UPDATE POS_GUEST SET LAST_VISIT=@dtt WHERE ID=@guest \n";
                sql += "      declare @SETT nvarchar(10) \n";
                sql += "      declare @cardNO nvarchar(20) \n";
                sql += "      declare @typ nvarchar(1) \n";
                sql += "      declare @Tender float \n";
                sql += "      declare @Tendertotal float \n";
                sql += "      declare @mode nvarchar(2) \n";
                sql += "      set @Tendertotal=0 \n";
                sql += "      declare settCursor  cursor \n";
                sql += "      for \n";
                sql += "      (select  Tender,Sett_Code,Remark,Type,BILLAMT,GuestID,CARD_NO,Room from @tmpsett) \n";
                sql += "      open settCursor \n";
                // The fetch writes into @Remark, @guest and @Room, the same variables as the
                // parameters and the earlier declaration. The headers above were already saved.
                sql += "      fetch next from settCursor into @Tender,@SETT,@Remark,@Typ,@BillAmt,@guest,@cardNO,@Room \n";
                sql += "      while @@FETCH_STATUS =0 \n";
                sql += "      begin \n";
                sql += "          set @mode=(select SETT_TYP from POS_SETTLEMENT_MST where ID=@SETT) \n";
                // Every settlement line is recorded against @tmpBill, the last bill written in the
                // billcursor loop, whatever its settlement type.
                sql += "          Insert into FO_D_REC_TRN(PROPERTY_ID,DT,BILL_NO,SETTID,AMOUNT,Sett_Typ,UID,IPADD,Remark,GCODE,ROOM)values(@PropertyID,@DT,@tmpBill,@SETT,@BillAmt,@Typ,@Uid,@IPADD,@Remark,@Guest,@ROOM) \n";
                sql += "      if @mode='S' \n";
                sql += "      Begin \n";
                sql += "          declare @roomguest nvarchar(20) \n";
                // With Food_Posting 'C', the whole line amount goes to Fo_Bill_Trn as one row
                // under the first 'Food & Beverage' head, without a tax split.
                sql += "          if @FoConsolidated='C' \n";
                sql += "              Begin \n";
                sql += "                      declare @trnref1 nvarchar(20) \n";
                sql += "                      declare @grno1 nvarchar(20) \n";
                sql += "                      declare @head1 nvarchar(10) \n";
                sql += "                      set @head1=(Select Top 1 Code from FO_TRANSACTION_HEAD_MST where Head='Food & Beverage')\n";
                sql += "                      set @grno1=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @roomguest=(Select GuestID from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @trnref1=(select Current_No from FO_Transaction_Head_Mst where Code=@head1) \n";
                sql += "                      update FO_D_Bill_TRN Set Guest=@roomGuest where Bill_No=@BillNo and DT=@DT \n";
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No) values(@trnref1,@DT,'S',@BillAmt,' ',0,0,0,0,0,'POS Bill: '+@tmpBill,@propertyid,@grno1,@uid,@head1,getdate(),'B',@room)\n";

                sql += "                      set @trnref1 =(select dbo.OrderNo(@trnref1))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref1 where code=@head1 \n";

                sql += "              End \n";
                sql += "          else \n";
                sql += "              Begin \n";
                sql += "                  declare @itemamt float \n";
                sql += "                  declare @head nvarchar(10) \n";
                sql += "                  declare @taxper float \n";
                sql += "                  set @tax=0 \n";
                sql += "                  set @tax1=0 \n";
                sql += "                  set @tax2=0 \n";
                sql += "                  set @tax3=0 \n";
                sql += "                  set @taxper =0 \n";
                // The bill's guest is set to the guest checked in to @room. More than one matching
                // check-in row raises an error, and the CATCH block rolls back.
                sql += "                  set @roomguest=(Select GuestID from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                  update FO_D_Bill_TRN Set Guest=@roomGuest where Bill_No=@tmpBill and DT=@DT \n";
                sql += "                  Create table #temp1(taxcode nvarchar(10),taxable money,tax money) \n";
                // Items are found through the orders that now carry @tmpBill. Net amounts are
                // summed per item-master Head and tax id, and each group becomes one room posting
                // with its own FO_TRN_TAX rows.
                sql += "                  declare itemcursor cursor for select sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*ITEM_DISC/100) as amt,Head,a.TAXID from FO_D_ITEM_TRN a,FO_ITEM_MST b where a.ITEMID=b.ID and  DT=@DT and Property_ID=@propertyid and Order_No in(Select Order_No from FO_D_Order_Trn where Bill_No= @tmpBill and DT=@DT) group by Head,a.TAXID \n";
                sql += "                  open itemcursor \n";
                sql += "                  fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  while @@FETCH_STATUS =0 \n";
                sql += "                  Begin \n";
                sql += "                      set @tax1=0 \n";
                sql += "                      set @tax2 =0 \n";
                sql += "                      set @tax3=0 \n";
                sql += "                      declare @trnref nvarchar(20) \n";
                sql += "                      declare @grno nvarchar(20) \n";
                sql += "                      set @grno=(Select GR_No from FO_Checkin_Detail where Room_No=@room and Status='I')\n";
                sql += "                      set @trnref=(select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
                // The discount argument is 0 because the grouped amounts are already net.
                sql += "                       declare taxc cursor for select taxid,taxtype,x,y from dbo.dblTax_Calculation(@taxstru,@itemamt,0,@tmptax) \n";
                sql += "                       open taxc \n";
                sql += "                       fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       while @@FETCH_STATUS =0 \n";
                sql += "                       Begin \n";
                sql += "                               if @taxtype =0 \n";
                sql += "                                   set @tax1=@tax1+@tax \n";
                sql += "                               else if @taxtype =1 \n";
                sql += "                                   set @tax2 =@tax2+@tax \n";
                sql += "                               else if @taxtype =3 \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               Else \n";
                sql += "                                   set @tax3 =@tax3+@tax \n";
                sql += "                               insert into #temp1 values(@taxcode,@amt,@tax) \n";
                sql += "                           fetch next from taxc into @taxcode,@taxtype,@amt,@tax \n";
                sql += "                       End \n";
                sql += "                       Close taxc \n";
                sql += "                       Deallocate taxc \n";
                sql += "                      insert into Fo_Bill_Trn(Trn_RefNo,DT,MOD_Code,Amount,Tax_Stru,Disc,Cgst,Sgst,Igst,Cess,Remark,Property_ID,Reg_No,Uid,Trn_Type,Trn_Time,Status,Room_No,Bill_No) values(@trnref,@DT,'S',@amt,@taxstru,0,@tax1,@tax2,0,@tax3,'POS Bill: '+@tmpBill,@propertyid,@grno,@uid,@head,getdate(),'B',@room,'')\n";
                sql += "                      declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp1 group by taxcode \n";
                sql += "                      open taxtrn \n";
                sql += "                      fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      while @@FETCH_STATUS =0 \n";
                sql += "                      begin \n";
                sql += "                          insert into FO_TRN_TAX(Property_ID,TRN_Refno,DT,Taxcode,TaxonAmt,TaxAmt,TaxPer) values(@propertyid,@trnref,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
                sql += "                          fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
                sql += "                      End \n";
                sql += "                      Close taxtrn \n";
                sql += "                      deallocate taxtrn \n";
                // #temp1 is emptied so that the next head group's tax sums do not include this
                // group's rows.
                sql += "                      Delete from #temp1 \n";
                sql += "                      set @trnref =(select dbo.OrderNo(@trnref))\n";
                sql += "                      update FO_Transaction_Head_Mst set Current_No=@trnref where code=@head \n";
                sql += "                      fetch next from itemcursor into @itemamt,@head,@taxstru \n";
                sql += "                  End \n";
                sql += "                  Close itemcursor \n";
                sql += "                  deallocate itemcursor \n";
                sql += "              End \n";
                sql += "          end \n";
                sql += "          fetch next from settCursor into @Tender,@SETT,@Remark,@Typ,@BillAmt,@guest,@cardNO,@Room \n";
                sql += "      End \n";
                sql += "      Close settCursor \n";
                sql += "      Deallocate settCursor \n";
                // The bill list is returned as a result set before the commit, and also through
                // the @bl output parameter.
                sql += "       select  @bl \n";
                sql += "    IF (@@ERROR = 0) \n";
                sql += "       commit tran \n";
                sql += "    Else \n";
                sql += "         Rollback tran \n";
                sql += " end try \n";
                sql += " begin catch \n";
                sql += "     Rollback tran \n";
                // This CATCH raises the captured message again with severity 16 and state 1, not
                // with the values of the original error.
                sql += "     SELECT  @ErMessage = ERROR_MESSAGE()  \n";
                sql += "     RAISERROR (@ErMessage,16,1) \n";
                sql += " end catch \n";
                sql += "    End \n";
            }
            CreateProcedure("FOBillSaveNew", sql);
            // CompanyReceipt records money received from a company: FO_Company_Ledger gets
            // RecAmount = @Amt, PayAmount 0, @Flg as the flag, and @guestphone as CompID. The new
            // row id is logged and returned.
            sql = "create  procedure [dbo].[CompanyReceipt](@propertyid int,@partyremark nvarchar(200),@uid nvarchar(10),@Amt float,@dt datetime,@Flg nvarchar(1),@guestphone nvarchar(15),@partyname nvarchar(50),@Settid int,@paymentremark nvarchar(50)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " Declare @refNo nvarchar(20) \n";
            sql += " Declare @tmpguestid nvarchar(20) \n";
            sql += " begin tran \n";
            sql += " declare @dtt datetime \n";
            sql += " set @dtt=(select getdate()) \n";
            sql += " insert into FO_Company_Ledger(PropertyID,DT,PayAmount,RecAmount,Flag,CompID,SETTID,Time,UID,Remark)values(@propertyid,@dt,0,@Amt,@Flg,@guestphone,@Settid,GETDATE(),@uid,@paymentremark) \n";
            sql += " declare @id int\n";
            // SCOPE_IDENTITY returns the last identity value generated in this scope, here by the
            // ledger insert just above. That value becomes the log's Ref_No and the procedure's
            // result.
            sql += " SET @id=SCOPE_IDENTITY()\n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Company Receipt',@Amt,@id,'Add')\n";
            sql += " select @id \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("CompanyReceipt", sql);
            // CompanyReceiptEdit rewrites the date, amount, company, settlement and remark of the
            // ledger row with Ref_No = @refno, logs the edit, and returns @refno.
            sql = "create  procedure [dbo].[CompanyReceiptEdit](@propertyid int,@partyremark nvarchar(200),@uid nvarchar(10),@Amt float,@dt datetime,@Flg nvarchar(1),@guestphone nvarchar(15),@partyname nvarchar(50),@Settid int,@paymentremark nvarchar(50),@refno int) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " begin tran \n";
            sql += " declare @dtt datetime \n";
            sql += " set @dtt=(select getdate()) \n";
            sql += " Update FO_Company_Ledger set DT=@dt,RecAmount=@Amt,CompID=@guestphone,SETTID=@Settid,Remark=@paymentremark where Ref_No=@refno \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Company Receipt',@Amt,@refno,'Edit')\n";
            sql += " select @refno \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("CompanyReceiptEdit", sql);
            // Checkin registers a stay. It takes a registration number, links any reservation,
            // writes the FO_Checkin header, an optional advance receipt, one guest and one
            // FO_Checkin_Detail row per room in @tmproom, optional lodging postings, extra-person
            // rows and an optional C-form. It then returns the number used and advances
            // FO_Config.Reg_No.
            sql = "create  procedure [dbo].[Checkin](@regno nvarchar(20),@checkintype nvarchar(1),@agent nvarchar(10),@refno nvarchar(20),@remark nvarchar(100),@arrdate datetime,@arrtime datetime,@expdepdate datetime,@expdeptime datetime,@fddisc float,@advamt float,@advsett nvarchar(10),@advremark nvarchar(50),@visitpurpose nvarchar(10),@edit nvarchar(1),@uid nvarchar(10),@dt datetime,@ratetype nvarchar(1),@propertyid int,@tmproom FO_TMP_ROOM_Type readonly,@tmppaxpaxinfo FO_TMP_Extra_Pax_Type readonly,@resno nvarchar(20),@guesttitle nvarchar(20),@guestname nvarchar(50),@addline1 nvarchar(50),@addline2 nvarchar(50),@compid int,@gstno nvarchar(20),@city int,@state int,@country int,@nationality int,@phone nvarchar(12),@email nvarchar(50),@dob nvarchar(20),@dom nvarchar(20),@age nvarchar(20),@sex nvarchar(1),@cnationality nvarchar(50),@arrivedfrom nvarchar(50),@preceedingto nvarchar(50),@stayduration nvarchar(20),@passportno nvarchar(50),@pissueplace nvarchar(50),@pissuedate nvarchar(50),@pexpirydate nvarchar(50),@visatype nvarchar(50),@visaregno nvarchar(50),@visaissueplace nvarchar(50),@visaissdate nvarchar(50),@visaexpdate nvarchar(50),@idtype nvarchar(20),@idno nvarchar(20),@existing nvarchar(1),@oldGuestid nvarchar(20),@folio int ) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @recno nvarchar(20)  \n";
            sql += " declare @guestid nvarchar(12)  \n";
            sql += " declare @roomno nvarchar(20)  \n";
            sql += " declare @tariff nvarchar(20)  \n";
            sql += " declare @sttariff nvarchar(20)  \n";
            sql += " declare @taxstru nvarchar(20)  \n";
            sql += " declare @mealplan nvarchar(20)  \n";
            sql += " declare @adult nvarchar(20)  \n";
            sql += " declare @minor nvarchar(20)  \n";
            sql += " declare @extrabed nvarchar(20)  \n";
            sql += " declare @lddisc nvarchar(20)  \n";
            sql += " declare @relation nvarchar(40)  \n";
            sql += " declare @sn int  \n";
            sql += " declare @applylodging nvarchar(1)  \n";
            sql += " declare @disc float \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @tottaxable money \n";
            sql += " declare @tottax money \n";
            sql += " declare @dtt datetime \n";
            sql += " declare @head nvarchar(12) \n";
            // Any failed statement ends the call and rolls the whole check-in back.
            sql += " set xact_abort on \n";
            sql += " begin tran \n";
            sql += "   begin \n";
            // In edit mode the passed @regno is kept; otherwise the next number comes from
            // FO_Config.Reg_No, which is advanced at the end of the procedure.
            sql += "       if @edit='y' \n";
            sql += "           set @regno=@regno \n";
            sql += "       else \n";
            sql += "           set @regno=(Select Reg_No from FO_Config) \n";
            // A non-empty @resno links the reservation to this registration with Status 'A', and
            // gives its advance receipts (written by ReservationSave with RES_NO) the same GR_No.
            sql += "       if @resno <>'' \n";
            sql += "       Begin \n";
            sql += "           Update FO_Reservation set GR_No=@regno,Status='A' where Res_No=@resno and Property_id=@propertyid \n";
            sql += "           Update FO_Rec_Trn set GR_No=@regno where Res_No=@resno and Property_id=@propertyid \n";
            sql += "       End \n";
            // In edit mode the header, room rows and extra-person rows of the registration are
            // deleted first, so the inserts below replace them and do not add duplicates.
            sql += "       if @edit='y' \n";
            sql += "       Begin \n";
            sql += "           Delete from FO_Checkin where GR_No=@regno \n";
            sql += "           Delete from FO_Checkin_Detail where GR_No=@regno \n";
            sql += "           Delete from FO_Checkin_PAX_Detail where GR_No=@regno \n";
            sql += "       End \n";
            // The header starts with Status 'I' and an empty BILL_NO. Checkout later fills BILL_NO
            // and sets Status 'O'.
            sql += "       insert Fo_Checkin(GR_NO,BILL_NO,ARRIVAL_DATE,ARRIVAL_TIME,C_TYPE,UID,BOOKING_NO,RATE_TYPE,FD_DISC,Visit_purpose,Remark,Status,Exp_Dep,Exp_Time,DT,Property_ID,AgentID,Folio) values(@regno,'',@arrdate,@arrtime,@checkintype,@uid,@refno,@ratetype,@fddisc,@visitpurpose,@remark,'I',@expdepdate,@expdeptime,@dt,@propertyid,@agent,@folio) \n";
            sql += "       set @applylodging=(select Apply_Lodging from FO_Config where Property_ID=@propertyid) \n";
            // A non-zero advance becomes a receipt with TRN_TYPE 'R' and Status 'P' under the next
            // Rec_No, and the result of dbo.OrderNo becomes the next Rec_No.
            sql += "       if @advamt<>0 \n";
            sql += "       begin \n";
            sql += "           set @recno=(Select Rec_No from FO_Config) \n";
            sql += "           insert Fo_Rec_Trn(REF_NO,TRN_TYPE,Amount,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID) values(@recno,'R',@advamt,@advsett,@regno,'',@advremark,@uid,'P',@DT,@propertyid) \n";
            sql += "           set @recno = (select dbo.OrderNo(@recno)); \n";
            sql += "           update FO_Config set Rec_No=@recno; \n";
            sql += "       end \n";
            // The company's GST number is updated only when @gstno is non-empty and @compid is
            // non-zero; the inner IF is the whole body of the outer one.
            sql += "       if @gstno <>''\n";
            sql += "           if @compid <>0\n";
            sql += "               Update FO_Company_Master set GST_No=@gstno where ID=@compid \n";
            // @sn numbers the rooms of this registration 1, 2, 3 in the order the cursor returns
            // them, and is stored as SN on each room row.
            sql += "       set @sn=1 \n";
            sql += "       declare adroom cursor for (select Room_No,mealplan,adult,child,tariff,taxstru from  @tmproom)   \n";
            sql += "       open adroom \n";
            sql += "       fetch next from adroom into @roomno,@mealplan,@adult,@minor,@tariff,@taxstru \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            // With @existing = 'y', the one existing guest record is updated and used for every
            // room. Otherwise a new POS_Guest row is created per room: the first room uses
            // @guestname as given, and each further room gets the name with @sn - 1 appended, e.g.
            // 'Guest', 'Guest1', 'Guest2'.
            sql += "           if @existing ='y' \n";
            sql += "           begin \n";
            sql += "               set @guestid=@oldguestid \n";
            sql += "               update Pos_guest set GuestName=@guestname,Phone=@phone,email=@email,Address_Line1=@addline1,Address_Line2=@addline2,City=@city,State=@state,Country=@country,nationality=@nationality,company=@compid,age=@age,sex=@sex,Title=@guesttitle,ID_Type=@idtype,ID_No=@idno,Last_Visit=@dt,GSTIN_NO=@gstno where ID=@guestid  \n";
            sql += "           end \n";
            sql += "           else \n";
            sql += "           begin \n";
            sql += "               if @Sn=1 \n";
            sql += "                   insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,age,sex,Flag,Status,Title,G_Date,Last_Visit,ID_Type,ID_No,GSTIN_NO) values(@propertyid,@guestname,@phone,@email,@addline1,@addline2,@city,@state,@country,@nationality,@compid,@age,@sex,'F','A',@guesttitle,@dt,@dt,@idtype,@idno,@gstno) \n";
            sql += "               else \n";
            sql += "                   insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,age,sex,Flag,Status,Title,G_Date,Last_Visit,ID_Type,ID_No,GSTIN_NO) values(@propertyid,@guestname + cast((@sn-1) as varchar),@phone,@email,@addline1,@addline2,@city,@state,@country,@nationality,@compid,@age,@sex,'F','A',@guesttitle,@dt,@dt,@idtype,@idno,@gstno) \n";
            // The new guest's id is the identity value generated by the POS_Guest insert just
            // above.
            sql += "               set @guestid=(select scope_identity())\n";
            sql += "           end \n";
            sql += "           insert into FO_Checkin_Detail(GR_No,DT,Room_No,Meal_Plan,Adult,minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,CompID,Property_ID,SN,Status,Arr_Date,Arr_Time,Exp_Date) values(@regno,@DT,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@fddisc,@guestid,@compid,@propertyid,@sn,'I',@arrdate,@arrtime,@expdepdate) \n";
            sql += "           Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkin',@roomno ,@regno,'Add')\n";
            // Every room of the registration gets Room_Status 'O'.
            sql += "           update FO_Room_Mst Set Room_Status='O' where RoomNo=@roomno and Property_ID=@propertyid \n";
            sql += "           set @sn=@sn+1 \n";
            sql += "           fetch next from adroom into @roomno,@mealplan,@adult,@minor,@tariff,@taxstru  \n";
            sql += "       end \n";
            sql += "       close adroom \n";
            sql += "       deallocate adroom \n";
            // With Apply_Lodging = '1' for this property, each room's first lodging charge is
            // posted now. NextDateSave counts these rows by registration, room, head and date, so
            // it does not post a second charge for the same date.
            sql += "       if @applylodging='1' \n";
            sql += "       Begin \n";
            sql += "       Begin \n";
            sql += "           Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            // The fetch writes GR_No into @RegNo, the same variable as @regno; it holds the same
            // value because the cursor filters on it.
            sql += "           declare checkind cursor for(Select Room_No,Tariff,Extra_Bed,Tax_Stru,Disc,GR_No from Fo_Checkin_Detail where Status='I' and GR_No=@regno and Property_Id=@propertyid)  \n";
            sql += "           Open checkind \n";
            sql += "           fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            sql += "           while @@fetch_status =0 \n";
            sql += "           begin \n";
            sql += "               set @tax1=0 \n";
            sql += "               set @tax2 =0 \n";
            sql += "               set @tax3=0 \n";
            sql += "               set @tax4=0 \n";
            // The lodging head code comes from FO_Transaction_Head_Mst. If no head is named
            // 'Lodging', @head is NULL, the test is not true, and no charge is posted.
            sql += "               set @head=(Select Code from FO_Transaction_Head_Mst where Head='Lodging') \n";
            sql += "               if @head<>'' \n";
            sql += "               Begin \n";
            // A table variable is created once per batch, and a DECLARE inside the loop does not
            // empty it, so the delete is what keeps one room's tax codes out of the next room's
            // list. #temp is cleared for the same reason.
            sql += "                   declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "                   delete from @tmptax \n";
            sql += "                   delete from #temp \n";
            sql += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "                   open taxm \n";
            sql += "                   fetch next from taxm into @taxcode \n";
            sql += "                   while @@FETCH_STATUS =0 \n";
            sql += "                   begin \n";
            sql += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "                       fetch next from taxm into @taxcode \n";
            sql += "                   end \n";
            sql += "                   close taxm \n";
            sql += "                   deallocate taxm \n";
            sql += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            // Tax is worked out on the tariff, with the discount amount as tariff * disc / 100.
            // Example: tariff 2500 at 10% passes 250 as the discount.
            sql += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            sql += "                       open taxd \n";
            sql += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       while @@FETCH_STATUS =0 \n";
            sql += "                       Begin \n";
            sql += "                               if @taxtype =0 \n";
            sql += "                                   set @tax1=@tax1+@tax \n";
            sql += "                               else if @taxtype =1 \n";
            sql += "                                   set @tax2 =@tax2+@tax \n";
            sql += "                               else if @taxtype =3 \n";
            sql += "                                   set @tax3 =@tax3+@tax \n";
            sql += "                               Else \n";
            sql += "                                   set @tax4 =@tax4+@tax \n";
            sql += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       End \n";
            sql += "                       Close taxd \n";
            sql += "                       Deallocate taxd \n";
            sql += "                       set @dtt=(select getdate()) \n";
            // The lodging posting uses MOD_CODE 'F', remark 'Auto', Flag 'S' and an empty Bill_No,
            // with @tax1..@tax4 stored in CGST, SGST, IGST and CESS.
            sql += "                       insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag,Bill_No)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Auto',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S','') \n";
            // STR with no length or precision pads to 10 characters and rounds to a whole number,
            // so a tariff of 2500.75 is logged as '      2501'.
            sql += "                       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Lodging At Checkin',@roomno +' '+str(@tariff)  ,@RefNo,'Add')\n";
            // TAXPER comes from #temp, where every row was inserted with 0.
            sql += "                       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "                       open taxtrn \n";
            sql += "                       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "                       while @@FETCH_STATUS =0  \n";
            sql += "                       begin  \n";
            sql += "                           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "                           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "                       end  \n";
            sql += "                       Close taxtrn  \n";
            sql += "                       deallocate taxtrn  \n";
            // The result of dbo.OrderNo becomes the lodging head's next Current_No, so each room's
            // posting gets its own reference.
            sql += "                       set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            sql += "                       update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            sql += "                   set @dtt=(select getdate()) \n";
            sql += "               End \n";
            sql += "               fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo \n";
            sql += "           end \n";
            sql += "           close checkind \n";
            sql += "           deallocate checkind \n";
            sql += "       End \n";
            sql += "       End \n";
            sql += "       declare @address nvarchar(max) \n";
            sql += "       declare @title nvarchar(10) \n";
            sql += "       declare paxinfo cursor for (select Room_No,Title,Name,address,nationality,age,sex,relation,sn,id_type,id_no,Title from  @tmppaxpaxinfo)   \n";
            sql += "       open paxinfo \n";
            sql += "       fetch next from paxinfo into @roomno,@title,@guestname,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno,@title \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            // Extra-person rows are stored under the registration and the check-in date, with the
            // room, name, address, ID and relation from @tmppaxpaxinfo.
            sql += "           insert into FO_Checkin_PAX_Detail(GR_No,DT,Room_No,GuestName,address,Sex,Nationality,Age,SN,Property_id,relation,ID_TYPE,ID_NO,Title) values(@regno,@DT,@roomno,@guestname,@address,@sex,@nationality,@age,@sn,@propertyid,@relation,@idtype,@idno,@title) \n";
            sql += "           fetch next from paxinfo into @roomno,@title,@guestname,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno,@title \n";
            sql += "       end \n";
            sql += "       close paxinfo \n";
            sql += "       deallocate paxinfo \n";
            // A C-form record is written only when a passport number is given. It takes the next
            // FO_Config.CForm_RefNo, and the result of dbo.OrderNo becomes the next one.
            sql += "       if @passportno <>'' \n";
            sql += "       Begin \n";
            sql += "           Declare @CformRefNo nvarchar(20) \n";
            sql += "           set @CformRefNo=(Select CForm_RefNo from FO_Config) \n";
            sql += "           insert into FO_CFORM_Detail(Property_ID,Ref_No,Nationality,Arrived_From,Proceed_To,Stay_Duration,Passport_No,PIssue_Place,PIssue_Date,PExpiry_Date,Visa_Type,Visa_RegNo,Visa_Issue_Place,Visa_Issue_Date,Visa_Expiry_Date,GR_No,DT) values(@propertyid,@CformRefNo,@cnationality,@arrivedfrom,@preceedingto,@stayduration,@passportno,@pissueplace,@pissuedate,@pexpirydate,@visatype,@visaregno,@visaissueplace,@visaissdate,@visaexpdate,@regno,@DT) \n";
            sql += "           set @CformRefNo = (select dbo.OrderNo(@CformRefNo)); \n";
            sql += "           update FO_Config set CForm_RefNo=@CformRefNo; \n";
            sql += "       End \n";
            // The number used is returned first; the Reg_No stored back is what dbo.OrderNoNew
            // returns for it.
            sql += "       select @regno \n";
            sql += "       set @regno = (select dbo.OrderNoNew(@regno)); \n";
            sql += "       update FO_Config set Reg_No=@regno; \n";
            sql += "   end \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "   commit tran \n";
            sql += " Else \n";
            sql += "   Rollback tran \n";
            sql += "  \n";
            CreateProcedure("Checkin", sql);
            // AddRoom posts lodging for a room that was added on its own arrival date, when
            // lodging is applied at check-in. Any lodging rows already posted for that room,
            // registration, head and date get Status 'C', and a new posting is made at @tariff
            // with its tax rows.
            sql = "Create Procedure [dbo].[AddRoom](@propertyid int,@roomno nvarchar(20),@tariff float,@taxstru int,@disc float,@RegNo nvarchar(20),@DT datetime,@uid nvarchar(20)) \n";
            sql += " With Encryption \n";
            sql += " as \n";
            sql += "       declare @taxcode nvarchar(10) \n";
            sql += "       declare @tottax money \n";
            sql += "       declare @taxtype int \n";
            sql += "       declare @taxper float \n";
            sql += "       declare @tax1 money \n";
            sql += "       declare @tax2 money \n";
            sql += "       declare @tax3 money \n";
            sql += "       declare @tax4 money \n";
            sql += "       declare @tax money \n";
            sql += "       declare @amt money \n";
            sql += "       declare @tottaxable money \n";
            sql += "       declare @applylodging nvarchar(1)  \n";
            sql += "       declare @RefNo nvarchar(20) \n";
            sql += "       declare @head nvarchar(12) \n";
            sql += "       declare @dtt datetime \n";
            sql += "       declare @ArrivalDate datetime \n";
            // If more than one check-in row matches the registration and room, the scalar subquery
            // raises an error. If none matches, @ArrivalDate is NULL and nothing is posted.
            sql += "       set @ArrivalDate=(Select Arr_Date from FO_Checkin_Detail where GR_No=@RegNo and Room_No=@roomno)\n";
            sql += "       set @head=(Select Code from FO_Transaction_Head_Mst where Head='Lodging') \n";
            sql += "       set @applylodging=(select Apply_Lodging from FO_Config where Property_ID=@propertyid) \n";
            sql += "       if @applylodging='1' \n";
            sql += "       Begin \n";
            sql += "           if @ArrivalDate= @DT \n";
            sql += "           Begin \n";
            // The earlier postings are given Status 'C', not deleted. Example: a room posted at
            // 2000 and then changed to 2500 on the same day keeps the 2000 row with Status 'C' and
            // gets a new 2500 row.
            sql += "               update fo_bill_trn set Status='C' where Room_No=@roomno and Reg_No=@RegNo and TRN_Type=@head and DT=@DT \n";
            sql += "               Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += "               set @tax1=0 \n";
            sql += "               set @tax2 =0 \n";
            sql += "               set @tax3=0 \n";
            sql += "               set @tax4=0 \n";
            sql += "               if @head<>'' \n";
            sql += "               Begin \n";
            sql += "                   declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "                   open taxm \n";
            sql += "                   fetch next from taxm into @taxcode \n";
            sql += "                   while @@FETCH_STATUS =0 \n";
            sql += "                   begin \n";
            sql += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "                       fetch next from taxm into @taxcode \n";
            sql += "                   end \n";
            sql += "                   close taxm \n";
            sql += "                   deallocate taxm \n";
            sql += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            sql += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            sql += "                       open taxd \n";
            sql += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       while @@FETCH_STATUS =0 \n";
            sql += "                       Begin \n";
            sql += "                               if @taxtype =0 \n";
            sql += "                                   set @tax1=@tax1+@tax \n";
            sql += "                               else if @taxtype =1 \n";
            sql += "                                   set @tax2 =@tax2+@tax \n";
            sql += "                               else if @taxtype =3 \n";
            sql += "                                   set @tax3 =@tax3+@tax \n";
            sql += "                               Else \n";
            sql += "                                   set @tax4 =@tax4+@tax \n";
            sql += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       End \n";
            sql += "                       Close taxd \n";
            sql += "                       Deallocate taxd \n";
            sql += "                       set @dtt=(select getdate()) \n";
            // The posting has the same shape as the check-in lodging row: MOD_CODE 'F', remark
            // 'Auto', Flag 'S', Status 'B'.
            sql += "                       insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag,Bill_No)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Auto',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S','') \n";
            sql += "                       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Add Room',@roomno +' '+str(@tariff)  ,@RefNo,'Add')\n";
            sql += "                       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "                       open taxtrn \n";
            sql += "                       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "                       while @@FETCH_STATUS =0  \n";
            sql += "                       begin  \n";
            sql += "                           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "                           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "                       end  \n";
            sql += "                       Close taxtrn  \n";
            sql += "                       deallocate taxtrn  \n";
            sql += "                       set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            sql += "                       update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            sql += "               End \n";
            sql += "           End \n";
            sql += "       end \n";
            CreateProcedure("AddRoom", sql);
            // ReceiptSave records a guest receipt under the next FO_Config.Rec_No for the
            // property, writes a ledger row for settlement type 'B', logs the receipt, sets a
            // named bill to Status 'P' once its receipts cover it, and advances Rec_No.
            sql = "Create Procedure [dbo].[ReceiptSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12),@BillNo nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @recno nvarchar(20)  \n";
            sql += " declare @dtt datetime  \n";
            sql += " declare @setttype nvarchar(1)  \n";
            sql += " set @recno=(Select Rec_No from FO_Config where Property_ID=@propertyid) \n";
            sql += " set @dtt=(select getdate()) \n";
            sql += " set @setttype=(select SETT_TYP FROM POS_SETTLEMENT_MST WHERE ID=@paymode) \n";
            sql += " insert into FO_REC_TRN(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Time,Room_No,COMPID) values(@recno,'R',@recamt,@paymode,@regno,@billno,@remark,@uid,'P',@dt,@propertyid,@dtt,@ROOM,@Company)  \n";
            // For settlement type 'B', the ledger row stores the receipt number in Bill_No;
            // Receiptedit and ReceiptCancel find the row by that value.
            sql += " IF @setttype='B' \n";
            sql += "   insert into FO_Company_Ledger(PropertyID,DT,PayAmount,RecAmount,Flag,CompID,SETTID,Time,UID,Remark,Bill_No,Bill_Date)values(@propertyid,@dt,@recamt,0,'A',@Company,@paymode,GETDATE(),@uid,@remark,@recNo,@dt) \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@paymode +' '+str(@recamt)  ,@recno,'Add')\n";
            sql += " select @recno \n";
            sql += " if @billno <>'' \n";
            sql += " begin \n";
            sql += "   declare @dblamt float \n";
            sql += "   declare @dblbillamt float \n";
            // Receipts with Status 'C' are left out of the sum. Example: a bill of 5000 with
            // receipts of 3000 and 2000 gives 5000 <= 5000, and FO_Bill_Mst gets Status 'P'. If
            // the bill is not found, @dblbillamt is NULL and no update happens.
            sql += "   set @dblamt=(select sum(Amount) from FO_REC_TRN where Status<>'C' and Bill_No=@BillNo and Property_ID=@propertyid)\n";
            sql += "   set @dblbillamt=(select Amount from FO_BILL_MST where  Bill_No=@BillNo and Property_ID=@propertyid)\n";
            sql += "   if @dblbillamt<=@dblamt \n";
            sql += "       Update FO_Bill_Mst set Status='P' where Bill_No=@BillNo and Property_ID=@propertyid \n";
            sql += " end \n";
            sql += " select  @recno\n";
            sql += " set @recno = (select dbo.OrderNo(@recno)); \n";
            sql += " update FO_Config set Rec_No=@recno where Property_ID=@propertyid; \n";
            CreateProcedure("ReceiptSave", sql);
            // Receiptedit copies the current receipt row into FO_REC_TRN_HIS under the next edit
            // number, then overwrites the receipt and its ledger row and logs the change.
            sql = "Create Procedure [dbo].[Receiptedit](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@refno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @editno int  \n";
            sql += " declare @dtt datetime  \n";
            sql += " set @dtt=(select getdate()) \n";
            // The edit number is one more than the highest stored for this receipt, or 1 when
            // there is no history. Example: edits 1 and 2 exist, so this copy is 3.
            sql += " set @editno=(Select Max(Edit_No) from FO_REC_TRN_HIS where REF_NO=@refno and Property_ID=@propertyid) \n";
            sql += " if @editno is null \n";
            sql += "   set @editno=1 \n";
            sql += " else \n";
            sql += "   set @editno=@editno+1 \n";
            sql += " insert into FO_REC_TRN_HIS(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Edit_No,Time,Room_No,COMPID)select REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,@editno,Time,Room_No,COMPID from  FO_REC_TRN where REF_No=@refno and Property_ID=@Propertyid \n";
            sql += " update FO_REC_TRN set AMOUNT=@recamt,PAY_MODE=@paymode,Remark=@remark,UID=@uid,Time=@dtt,Room_No=@Room,COMPID=@Company where REF_No=@refno and Property_ID=@propertyid  \n";
            // The ledger row is found by Bill_No, which ReceiptSave filled with the receipt
            // number.
            sql += " Update FO_Company_Ledger set PayAmount=@recamt,COMPID=@company where Bill_No=@refno \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@paymode +' '+str(@recamt)  ,@refno,'Update')\n";
            CreateProcedure("Receiptedit", sql);
            // ReceiptCancel sets the receipt to Status 'C' with the remark, logs the cancel, and
            // deletes the ledger row that ReceiptSave keyed by the receipt number.
            sql = "Create Procedure [dbo].[ReceiptCancel](@propertyid int,@uid nvarchar(10),@recno nvarchar(20),@remark nvarchar(50)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " Update FO_REC_TRN set UID=@uid,Status='C',Remark=@remark where REF_No=@recno and Property_ID=@propertyid  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Receipt',@remark  ,@recno,'Cancel')\n";
            sql += " Delete From FO_Company_Ledger where Bill_No=@recno \n";
            CreateProcedure("ReceiptCancel", sql);
            // TransferRoom moves one room of a registration: the room row gets the new room
            // number, tariff, tax structure and discount; the old room gets Room_Status 'V' and
            // the new one 'O'; existing charges move to the new room; and the move is recorded in
            // FO_Transfer_Room and the log.
            sql = "Create Procedure [dbo].[TransferRoom](@propertyid int,@grno nvarchar(20),@fromroom nvarchar(20),@toroomno nvarchar(20),@fromtariff float,@totariff float,@toextrabed float,@totax nvarchar(10),@todisc float, @remark nvarchar(50),@uid nvarchar(10),@DT datetime) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " begin tran \n";
            sql += "   Update FO_Checkin_Detail set Room_No=@toroomno,Tariff=@totariff,Tax_Stru=@totax,Disc=@todisc where GR_No=@grno and Room_No=@fromroom and Property_ID=@propertyid  \n";
            sql += "   Update FO_Room_MST set Room_Status='V' where RoomNo=@fromroom and Property_ID=@propertyid \n";
            sql += "   Update FO_Room_MST set Room_Status='O' where RoomNo=@toroomno and Property_ID=@propertyid \n";
            // Every FO_BILL_TRN row of the registration under the old room number is moved, so
            // charges already posted follow the guest to the new room.
            sql += "   Update FO_BILL_TRN set Room_No=@toroomno where REG_No=@grno and Room_No=@fromroom and Property_ID=@propertyid \n";
            sql += "   insert into FO_Transfer_Room(Property_ID,Reg_No,DT,From_Room,To_Room,UID,From_Tariff,To_Tariff,Remark) values(@propertyid,@grno,@dt,@fromroom,@toroomno,@uid,@fromtariff,@totariff,@remark)  \n";
            sql += "   Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Transfer Room',@remark,@fromroom + ' To '+ @toroomno,'Transfer')\n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "   commit tran \n";
            sql += " Else \n";
            sql += "   Rollback tran \n";
            CreateProcedure("TransferRoom", sql);
            // RoomSplit moves the rooms listed in @tmproom to a new registration. The header is
            // copied under the next Reg_No, the listed rooms and their charges move across with SN
            // renumbered from 1, and the rooms left behind are renumbered 1..n in their old SN
            // order. Example: A(1), B(2), C(3) with B split off gives B(1) under the new number
            // and A(1), C(2) under the old one.
            sql = "Create Procedure [dbo].[RoomSplit](@propertyid int,@grno nvarchar(20),@uid nvarchar(10),@tmproom FO_TMP_ROOM_Type readonly) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @newgrno nvarchar(20) \n";
            sql += " declare @roomno nvarchar(20) \n";
            sql += " declare @sn int \n";
            sql += " begin tran \n";
            sql += " set @newgrno=(Select Reg_No from FO_Config) \n";
            // The new header copies every listed column of the old one, Status and dates included,
            // and replaces only GR_No and Uid.
            sql += " Insert into FO_Checkin(GR_No,Arrival_Date,Arrival_Time,C_Type,Uid,Booking_No,Rate_Type,FD_Disc,Visit_Purpose,Remark,About,Status,Exp_Dep,Exp_Time,Dep_Date,Dep_Time,DT,Property_ID,AgentID)select @newgrno,Arrival_Date,Arrival_Time,C_Type,@Uid,Booking_No,Rate_Type,FD_Disc,Visit_Purpose,Remark,About,Status,Exp_Dep,Exp_Time,Dep_Date,Dep_Time,DT,Property_ID,AgentID from FO_Checkin where GR_No=@grno \n";
            sql += " declare adroom cursor for (select Room_No from  @tmproom)   \n";
            sql += " open adroom \n";
            sql += " set @sn=1 \n";
            sql += " fetch next from adroom into @roomno \n";
            sql += " while @@fetch_status =0 \n";
            sql += " begin \n";
            sql += "       Update FO_Checkin_Detail set GR_No=@newgrno,SN=@sn where GR_No=@grno and Property_ID=@propertyid and Room_No=@roomno  \n";
            sql += "       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Split',@newgrno,@grno,'Split')\n";
            sql += "       Update FO_BILL_TRN set Reg_No=@newgrno where REG_No=@grno and Property_ID=@propertyid and Room_No=@roomno\n";
            sql += "       set @sn=@sn+1 \n";
            sql += "       fetch next from adroom into @roomno \n";
            sql += " end \n";
            sql += " close adroom \n";
            sql += " deallocate adroom \n";
            sql += " declare exsroom cursor for select Room_No from FO_Checkin_Detail where GR_No=@grno and Property_ID=@propertyid order by SN \n";
            sql += " open exsroom \n";
            sql += " set @sn=1 \n";
            sql += " fetch next from exsroom into @roomno \n";
            sql += " while @@fetch_status =0 \n";
            sql += " begin \n";
            sql += "   Update FO_Checkin_Detail set SN=@sn where GR_No=@grno and Property_ID=@propertyid and Room_No=@roomno  \n";
            sql += "   set @sn=@sn+1 \n";
            sql += "   fetch next from exsroom into @roomno \n";
            sql += " end \n";
            sql += " close exsroom \n";
            sql += " deallocate exsroom \n";
            // The result of dbo.OrderNo for the number just used becomes the next Reg_No for the
            // property.
            sql += " set @newgrno = (select dbo.OrderNo(@newgrno)); \n";
            sql += " update FO_Config set Reg_No=@newgrno where Property_ID=@propertyid; \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("RoomSplit", sql);
            // PaymentSave records money paid out under the next FO_Config.Pay_No. The row has
            // TRN_TYPE 'P' and the amount negated, so a payment of 1000 is stored as -1000 and a
            // SUM over FO_REC_TRN subtracts it. Pay_No then gets the result of dbo.OrderNo.
            sql = "Create Procedure [dbo].[PaymentSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@recamt float,@paymode nvarchar(20),@remark nvarchar(50),@company nvarchar(12),@BillNo nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @recno nvarchar(20)  \n";
            sql += " declare @dtt datetime  \n";
            sql += " set @dtt=(select getdate()) \n";
            sql += " set @recno=(Select Pay_No from FO_Config where Property_ID=@propertyid) \n";
            sql += " insert into FO_REC_TRN(REF_NO,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,Bill_No,Remark,UID,Status,DT,Property_ID,Time) values(@recno,'P',-@recamt,@paymode,@regno,@billno,@remark,@uid,'P',@dt,@propertyid,@dtt)  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Payment',@paymode + ' ' + str(@recamt),@recno,'Add')\n";
            sql += " select @recno \n";
            sql += " set @recno = (select dbo.OrderNo(@recno)); \n";
            sql += " update FO_Config set Pay_No=@recno where Property_ID=@propertyid; \n";
            CreateProcedure("PaymentSave", sql);
            // NextDateSave runs the day end for @dt. For every in-house room (Status 'I') of the
            // property it may add a housekeeping row for the next day, post the day's lodging if
            // none exists yet, and post an extra lodging charge for an early arrival. It then sets
            // App_Date to @dt plus one day.
            sql = "Create Procedure [dbo].[NextDateSave](@propertyid int,@dt datetime,@uid nvarchar(10)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @roomno nvarchar(20) \n";
            sql += " declare @tariff float \n";
            sql += " declare @extrabed float \n";
            sql += " declare @taxstru nvarchar(10) \n";
            sql += " declare @disc float \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @head nvarchar(12) \n";
            sql += " declare @RefNo nvarchar(20) \n";
            sql += " declare @Regno nvarchar(20) \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " declare @tottaxable money \n";
            sql += " declare @tottax money \n";
            sql += " declare @lodgingcount int \n";
            sql += " declare @housekeeping bit \n";
            sql += " declare @arrTime datetime \n";
            sql += " declare @roomarrTime datetime \n";
            sql += " declare @roomarrDate datetime \n";
            sql += " declare @EarlyArrival bit \n";
            // These FO_Config values are scalar subqueries; if FO_Config holds more than one row
            // they raise an error.
            sql += " set @housekeeping =(select House_Keeping from FO_Config ) \n";
            sql += " set @arrTime =(select Arr_Time from FO_Config ) \n";
            sql += " set @arrTime =(select Arr_Time from FO_Config ) \n";
            sql += " set @EarlyArrival =(select Early_Arrival from FO_Config ) \n";
            // @tmptax is declared once for the whole run and emptied before each fill, so each
            // room's tax codes come only from its own structure.
            sql += " declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += " set @head='' \n";
            sql += " begin tran \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " declare checkind cursor for(Select Room_No,Tariff,Extra_Bed,Tax_Stru,Disc,GR_No,Arr_Time,Arr_Date from Fo_Checkin_Detail where Status='I' and Property_Id=@propertyid)  \n";
            sql += " Open checkind \n";
            sql += " fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo,@roomarrTime,@roomarrDate \n";
            sql += " while @@fetch_status =0 \n";
            sql += " begin \n";
            // A bit compared with the string 'true' converts the string to 1, so the test holds
            // when House_Keeping is set.
            sql += "    if @housekeeping='true' \n";
            sql += "    begin \n";
            // The housekeeping row is dated the day after @dt, e.g. @dt on the 10th gives a row
            // for the 11th with STS 'D'.
            sql += "           insert into FO_HouseKeeping_Detail(Property_ID,Room_No,DT,STS,Cleaner,Remark) values(@propertyid,@roomno,DATEADD(d, 1, @dt),'D','','') \n";
            sql += "     end  \n";
            // Lodging already posted for this registration, room, head and date, such as at
            // check-in or by AddRoom, makes the count non-zero, so that date is not charged twice.
            sql += "     set @head=(Select Code from FO_Transaction_Head_Mst where Head='Lodging') \n";
            sql += "    set @lodgingcount=(Select count(*) from FO_Bill_Trn where REG_No=@RegNo and Room_No= @roomno and TRN_TYPE=@head and DT=@DT ) ";
            sql += "    if @lodgingcount=0 \n";
            sql += "    Begin \n";
            sql += "       set @tax1=0 \n";
            sql += "       set @tax2 =0 \n";
            sql += "       set @tax3=0 \n";
            sql += "       set @tax4=0 \n";
            sql += "       if @head<>'' \n";
            sql += "       Begin \n";
            sql += "                   delete from @tmptax \n";
            sql += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "                   open taxm \n";
            sql += "                   fetch next from taxm into @taxcode \n";
            sql += "                   while @@FETCH_STATUS =0 \n";
            sql += "                   begin \n";
            sql += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "                       fetch next from taxm into @taxcode \n";
            sql += "                   end \n";
            sql += "                   close taxm \n";
            sql += "                   deallocate taxm \n";
            sql += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            sql += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            sql += "                       open taxd \n";
            sql += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       while @@FETCH_STATUS =0 \n";
            sql += "                       Begin \n";
            sql += "                               if @taxtype =0 \n";
            sql += "                                   set @tax1=@tax1+@tax \n";
            sql += "                               else if @taxtype =1 \n";
            sql += "                                   set @tax2 =@tax2+@tax \n";
            sql += "                               else if @taxtype =3 \n";
            sql += "                                   set @tax3 =@tax3+@tax \n";
            sql += "                               Else \n";
            sql += "                                   set @tax4 =@tax4+@tax \n";
            sql += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       End \n";
            sql += "                       Close taxd \n";
            sql += "                       Deallocate taxd \n";
            sql += "           set @dtt=(select getdate()) \n";
            // Remark 'Day End' marks these postings; otherwise they have the same shape as the
            // check-in lodging rows.
            sql += "           insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag,Bill_No)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Day End',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S','') \n";
            sql += "           Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Date Change',@roomno + ' ' + str(@tariff),@RefNo,'Add')\n";
            sql += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "           open taxtrn \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "           while @@FETCH_STATUS =0  \n";
            sql += "           begin  \n";
            sql += "               insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "               fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "           end  \n";
            sql += "           Close taxtrn  \n";
            sql += "           deallocate taxtrn  \n";
            // #temp lasts for the whole procedure, so it is emptied after each room's tax rows are
            // written; otherwise the next room's sums would include this room's taxes.
            sql += "           Delete from #temp  \n";
            sql += "           set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            sql += "           update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            sql += "       End \n";
            sql += "       set @tax1=0 \n";
            sql += "       set @tax2 =0 \n";
            sql += "       set @tax3=0 \n";
            sql += "       set @tax4=0 \n";
            sql += "    End \n";
            // With Early_Arrival set, a room that arrived on @dt before the configured Arr_Time is
            // charged a second lodging posting. Style 108 gives 'hh:mm:ss', cut to 'hh:mm' by
            // varchar(5), and zero-padded strings compare in time order: '06:30' < '12:00'.
            sql += "    if @EarlyArrival='true' \n";
            sql += "    Begin \n";
            sql += "    if @roomarrdate=@dt and convert(varchar(5),@roomarrtime,108) < convert(varchar(5),@arrTime,108) \n";
            sql += "    Begin \n";
            sql += "       set @tax1=0 \n";
            sql += "       set @tax2 =0 \n";
            sql += "       set @tax3=0 \n";
            sql += "       set @tax4=0 \n";
            sql += "       if @head<>'' \n";
            sql += "       Begin \n";
            sql += "                   delete from @tmptax \n";
            sql += "                   declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "                   open taxm \n";
            sql += "                   fetch next from taxm into @taxcode \n";
            sql += "                   while @@FETCH_STATUS =0 \n";
            sql += "                   begin \n";
            sql += "                       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "                       fetch next from taxm into @taxcode \n";
            sql += "                   end \n";
            sql += "                   close taxm \n";
            sql += "                   deallocate taxm \n";
            sql += "                   set @RefNo=(Select Current_No from FO_Transaction_Head_Mst where Code=@head) \n";
            sql += "                       declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @tariff, @tariff * @disc / 100, @tmptax) \n";
            sql += "                       open taxd \n";
            sql += "                       fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       while @@FETCH_STATUS =0 \n";
            sql += "                       Begin \n";
            sql += "                               if @taxtype =0 \n";
            sql += "                                   set @tax1=@tax1+@tax \n";
            sql += "                               else if @taxtype =1 \n";
            sql += "                                   set @tax2 =@tax2+@tax \n";
            sql += "                               else if @taxtype =3 \n";
            sql += "                                   set @tax3 =@tax3+@tax \n";
            sql += "                               Else \n";
            sql += "                                   set @tax4 =@tax4+@tax \n";
            sql += "                               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "                           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "                       End \n";
            sql += "                       Close taxd \n";
            sql += "                       Deallocate taxd \n";
            sql += "           set @dtt=(select getdate()) \n";
            sql += "           insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag,Bill_No)VALUES(@RefNo,@DT,'F',@tariff,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,'Day End Early Checkin',@propertyid,@regno,@uid,@head,@dtt,'B',@roomno,'S','') \n";
            sql += "           Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Date Change Early Checkin',@roomno + ' ' + str(@tariff),@RefNo,'Add')\n";
            sql += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "           open taxtrn \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "           while @@FETCH_STATUS =0  \n";
            sql += "           begin  \n";
            sql += "               insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@RefNo,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "               fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "           end  \n";
            sql += "           Close taxtrn  \n";
            sql += "           deallocate taxtrn  \n";
            sql += "           Delete from #temp  \n";
            sql += "           set @RefNo = (select dbo.OrderNo(@RefNo))  \n";
            sql += "           update FO_transaction_Head_Mst set Current_No=@RefNo where Code =@head \n";
            sql += "       End \n";
            sql += "       set @tax1=0 \n";
            sql += "       set @tax2 =0 \n";
            sql += "       set @tax3=0 \n";
            sql += "       set @tax4=0 \n";
            sql += "    End \n";
            sql += "    End \n";
            sql += "    fetch next from checkind into @roomno,@tariff,@extrabed,@taxstru,@disc,@RegNo,@roomarrTime,@roomarrDate \n";
            sql += " end \n";
            sql += " Close checkind \n";
            sql += " deallocate checkind \n";
            // App_Date moves to the day after @dt only for this property; every posting above is
            // dated @dt.
            sql += " update FO_Config set App_Date=DATEADD(day, 1, @dt) where Property_ID=@propertyid \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("NextDateSave", sql);
            // TransactionSave posts manual charges to a registration. Each @tmpitem row names a
            // transaction head (ITEMID), amount, discount, tax structure and remark. Each becomes
            // one FO_BILL_TRN row with its FO_TRN_TAX rows, and the reference numbers used are
            // returned in @ORDNN, each followed by '^'.
            sql = "create  procedure [dbo].[TransactionSave](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @ORDNN nvarchar(100) output,@ORDNO nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @ItemCode nvarchar(20),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @subTotal money \n";
            sql += " declare @taxTmp int \n";
            sql += " declare @taxTyp nvarchar(1) \n";
            sql += " DECLARE @SN INT \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " DECLARE @ActRate float \n";
            sql += " DECLARE @ItemRem nvarchar(50) \n";
            sql += " declare @grp nvarchar(10) \n";
            sql += " declare @serieson nvarchar(1) \n";
            sql += " declare @ITEMTYP nvarchar(1) \n";
            sql += " declare @DiscCode nvarchar(10) \n";
            sql += " begin tran \n";
            sql += " set @ORDNN ='' \n";
            sql += "   set @subTotal=0 \n";
            sql += "   declare item  cursor \n";
            sql += "   for \n";
            sql += "   (select  ITEMID,ITEM_RATE,DISC,taxid,Remark  from @tmpitem) \n";
            sql += "   open item \n";
            sql += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   begin \n";
            sql += "     set @tax1=0 \n";
            sql += "     set @tax2 =0 \n";
            sql += "     set @tax3=0 \n";
            sql += "     set @tax4=0 \n";
            sql += "     set @subTotal=@rate \n";
            sql += "     Delete from #temp \n";
            sql += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "     open taxm \n";
            sql += "     fetch next from taxm into @taxcode \n";
            sql += "     while @@FETCH_STATUS =0 \n";
            sql += "     begin \n";
            sql += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "       fetch next from taxm into @taxcode \n";
            sql += "     end \n";
            sql += "     close taxm \n";
            sql += "     deallocate taxm \n";
            sql += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            sql += "           open taxd \n";
            sql += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           Begin \n";
            sql += "               if @taxtype =0 \n";
            sql += "                   set @tax1=@tax1+@tax \n";
            sql += "               else if @taxtype =1 \n";
            sql += "                   set @tax2 =@tax2+@tax \n";
            sql += "               else if @taxtype =3 \n";
            sql += "                   set @tax3 =@tax3+@tax \n";
            sql += "               Else \n";
            sql += "                   set @tax4 =@tax4+@tax \n";
            sql += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           End \n";
            sql += "           Close taxd \n";
            sql += "           Deallocate taxd \n";
            sql += "     declare @BillNo nvarchar(20) \n";
            // The charge carries the registration's current bill number, or '' when the check-in
            // has none.
            sql += "     set @BillNo =(select Bill_No from FO_Checkin where GR_No=@regno) \n";
            sql += "     if @BillNo is null \n";
            sql += "       Set @BillNo=''";
            // For a head whose Series_On is 'A', the reference comes from the head's own
            // Current_No. For any other head, the @ORDNO passed in is used, or the value carried
            // over from the previous row.
            sql += "     set @serieson=(select Series_On from FO_transaction_Head_Mst where Code =@itemcode) \n";
            sql += "     if @Serieson='A' \n";
            sql += "       set @ORDNO =(select Current_No from FO_transaction_Head_Mst where Code =@itemcode) \n";
            sql += "     set @dtt=(select getdate()) \n";
            // The charge uses MOD_CODE 'F', Flag 'S', Status 'B' and the item's remark, with
            // @tax1..@tax4 in CGST, SGST, IGST and CESS.
            sql += "     insert into FO_BILL_TRN(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Flag,Bill_No)VALUES(@ORDNO,@DT,'F',@rate,@taxstru,@disc,@tax1,@tax2,@tax3,@tax4,@ItemRem,@propertyid,@regno,@uid,@itemcode,@dtt,'B',@room,'S',@BillNo) \n";
            sql += "     Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction',@itemcode + ' ' + str(@rate),@ORDNO,'Add')\n";
            sql += "       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "       open taxtrn \n";
            sql += "       declare @tottaxable money \n";
            sql += "       declare @tottax money \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@ORDNO,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            // Each reference is appended with '^', so the list for two charges looks like
            // 'R1^R2^'.
            sql += "     set @ORDNN= @ORDNN + @ORDNO +'^' \n";
            // @ORDNO becomes the result of dbo.OrderNo for the reference just used, and that value
            // is stored back only for heads with Series_On 'A'. A following row under a head
            // without a series uses this carried value.
            sql += "     set @ORDNO = (select dbo.OrderNo(@ORDNO))  \n";
            sql += "     if @Serieson='A' \n";
            sql += "       update FO_transaction_Head_Mst set Current_No=@ORDNO where Code =@itemcode \n";
            sql += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            sql += "   End \n";
            sql += "   Close Item \n";
            sql += "   deallocate Item \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            sql += " select @ORDNN \n";
            CreateProcedure("TransactionSave", sql);
            // TransactionEdit rewrites a posted charge, @trnrefno. It works out the taxes again,
            // copies the current row to FO_BILL_TRN_HIS under the next edit number, updates the
            // row, and replaces its FO_TRN_TAX rows.
            sql = "create  procedure [dbo].[TransactionEdit](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @trnrefno nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @ItemCode nvarchar(20),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " DECLARE @ORDNO NVARCHAR(20) \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @subTotal money \n";
            sql += " declare @taxTmp int \n";
            sql += " declare @taxTyp nvarchar(1) \n";
            sql += " DECLARE @SN INT \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " DECLARE @ActRate float \n";
            sql += " DECLARE @ItemRem nvarchar(50) \n";
            sql += " declare @grp nvarchar(10) \n";
            sql += " declare @serieson nvarchar(1) \n";
            sql += " declare @ITEMTYP nvarchar(1) \n";
            sql += " declare @DiscCode nvarchar(10) \n";
            sql += " begin tran \n";
            sql += "   set @subTotal=0 \n";
            sql += "   declare item  cursor \n";
            sql += "   for \n";
            sql += "   (select  ITEMID,ITEM_RATE,DISC,taxid,Remark  from @tmpitem) \n";
            sql += "   open item \n";
            sql += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   begin \n";
            sql += "     set @tax1=0 \n";
            sql += "     set @tax2 =0 \n";
            sql += "     set @tax3=0 \n";
            sql += "     set @tax4=0 \n";
            sql += "     set @subTotal=@rate \n";
            sql += "     Delete from #temp \n";
            sql += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "     open taxm \n";
            sql += "     fetch next from taxm into @taxcode \n";
            sql += "     while @@FETCH_STATUS =0 \n";
            sql += "     begin \n";
            sql += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "       fetch next from taxm into @taxcode \n";
            sql += "     end \n";
            sql += "     close taxm \n";
            sql += "     deallocate taxm \n";
            sql += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            sql += "           open taxd \n";
            sql += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           Begin \n";
            sql += "               if @taxtype =0 \n";
            sql += "                   set @tax1=@tax1+@tax \n";
            sql += "               else if @taxtype =1 \n";
            sql += "                   set @tax2 =@tax2+@tax \n";
            sql += "               else if @taxtype =3 \n";
            sql += "                   set @tax3 =@tax3+@tax \n";
            sql += "               Else \n";
            sql += "                   set @tax4 =@tax4+@tax \n";
            sql += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           End \n";
            sql += "           Close taxd \n";
            sql += "           Deallocate taxd \n";
            sql += "     set @ORDNO =@trnrefno \n";
            sql += "     set @dtt=(select getdate()) \n";
            sql += "     declare @editno int  \n";
            // The edit number is one more than the highest stored for this reference, or 1 for the
            // first edit.
            sql += "     set @editno=(Select Max(Edit_No) from FO_BILL_TRN_HIS where TRN_REFNO=@trnrefno and Property_ID=@propertyid) \n";
            sql += "     if @editno is null \n";
            sql += "       set @editno=1 \n";
            sql += "     else \n";
            sql += "       set @editno=@editno+1 \n";
            sql += "     insert into FO_BILL_TRN_HIS(TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,Edit_No,Flag,Bill_No)select TRN_REFNO,DT,MOD_CODE,Amount,Tax_STRU,DISC,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,REG_NO,UID,TRN_TYPE,TRN_TIME,STATUS,ROOM_NO,@editno,Flag,Bill_No from FO_BILL_TRN where TRN_REFNO=@trnrefno and Property_ID=@propertyid  \n";
            // The update also requires TRN_Type to equal the head in @tmpitem, so a row under a
            // different head is left unchanged.
            sql += "     update FO_BILL_TRN set Amount=@rate,Tax_STRU=@taxstru,DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@tax4,REMARK=@ItemRem,UID=@uid,DT=@dt where TRN_REFNO=@trnrefno and Property_ID=@propertyid and TRN_Type=@itemcode \n";
            sql += "     Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction',@itemcode + ' ' + str(@rate),@trnrefno,'Update')\n";
            sql += "       declare taxtrn cursor for select taxcode,sum(taxable),sum(tax),taxper from #temp group by taxcode,taxper \n";
            sql += "       open taxtrn \n";
            sql += "       declare @tottaxable money \n";
            sql += "       declare @tottax money \n";
            // The old tax rows are deleted before the new ones are inserted. The cursor was opened
            // on #temp, so the delete does not change what it returns.
            sql += "       Delete from FO_TRN_TAX where TRN_REFNO=@trnrefno and Property_ID=@propertyid \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(@propertyid,@ORDNO,@dt,@taxcode,@tottaxable,@tottax,@taxper)  \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            sql += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ItemRem \n";
            sql += "   End \n";
            sql += "   Close Item \n";
            sql += "   deallocate Item \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("TransactionEdit", sql);
            // TransactionCancel sets Status 'C' and the reason on every FO_BILL_TRN row with this
            // reference and property, and logs the cancel.
            sql = "create  procedure [dbo].[TransactionCancel](@propertyid int,@trnrefno nvarchar(20),@reason nvarchar(50),@uid nvarchar(10)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " update FO_BILL_TRN set Status='C',Remark=@reason where TRN_RefNo=@trnrefno and Property_ID=@propertyid  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Summary Transaction Cancel',@reason,@trnrefno,'Cancel')\n";
            CreateProcedure("TransactionCancel", sql);
            // BlockRoom sets the room to Room_Status 'B', records the block with its dates, type,
            // reason and reservation number, and logs it.
            sql = "create  procedure [dbo].[BlockRoom](@propertyid int,@roomno nvarchar(20),@blocktype nvarchar(20),@reason nvarchar(50),@dt datetime,@fromdate datetime,@todate datetime,@uid nvarchar(10),@resno nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " update FO_ROOM_MST set Room_Status='B' where RoomNo=@roomno and Property_ID=@propertyid  \n";
            sql += " insert into FO_Block_Room(Property_ID,Room_No,DT,From_Date,To_Date,UID,B_Type,Remark,RES_NO) values(@propertyid,@roomno,@dt,@fromdate,@todate,@uid,@blocktype,@reason,@resno)  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Block',@fromdate + ' '+ @todate,@roomno,'Block')\n";
            CreateProcedure("BlockRoom", sql);
            // BlockRoomDelete sets the room back to 'V' and deletes every FO_Block_Room row of
            // that room for the property, not just one block.
            sql = "create  procedure [dbo].[BlockRoomDelete](@propertyid int,@roomno nvarchar(20),@uid nvarchar(10)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " update FO_ROOM_MST set Room_Status='V' where RoomNo=@roomno and Property_ID=@propertyid  \n";
            sql += " Delete from FO_Block_Room where Property_ID=@propertyid and Room_No=@roomno  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Room Block','',@roomno,'Delete')\n";

            CreateProcedure("BlockRoomDelete", sql);
            // Checkout closes a registration and bills it. It picks the bill number, assigns each
            // charge to a bill (one bill, or several by folio), works out each charge's taxes
            // again, writes one FO_BILL_MST row with its FO_BILL_TAX rows per bill, closes the
            // check-in and vacates its rooms, and advances the bill series for a new checkout.
            sql = "create  procedure [dbo].[Checkout](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly, @ORDNN nvarchar(100) output,@Status nvarchar(1),@remark nvarchar(50),@editmode nvarchar(1),@BillNo nvarchar(20),@folio int,@depdate datetime,@deptime datetime,@gstno nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @ItemCode nvarchar(40),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " DECLARE @ORDNO NVARCHAR(20) \n";
            sql += " SELECT * INTO #TempData FROM @tmpitem \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax1tot money \n";
            sql += " declare @tax2tot money \n";
            sql += " declare @tax3tot money \n";
            sql += " declare @tax4tot money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @subTotal money \n";
            sql += " declare @taxTmp int \n";
            sql += " declare @taxTyp nvarchar(1) \n";
            sql += " DECLARE @SN INT \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " DECLARE @ItemRem nvarchar(50) \n";
            sql += " declare @Discount money \n";
            sql += " declare @BillAmt float \n";
            sql += " declare @housekeeping bit \n";
            sql += " declare @GstInv bit \n";
            sql += " declare @Bills int \n";
            sql += " declare @tmpBillNo nvarchar(20) \n";
            sql += " set @housekeeping =(select House_Keeping from FO_Config ) \n";
            sql += " set @GstInv =(select GInv_Flag from FO_Config ) \n";
            sql += " begin tran \n";
            sql += " set @ORDNN ='' \n";
            sql += " update FO_Checkin set Folio=@folio where GR_No=@regno \n";
            // With @editmode 'y', the existing bill number is reused and its old master and tax
            // rows are deleted. Otherwise a new number comes from GInv_No when a GST number is
            // given and GInv_Flag is set, and from Bill_No in any other case.
            sql += "   if @editmode='y' \n";
            sql += "   begin \n";
            sql += "       Delete from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid \n";
            sql += "       Delete from FO_BILL_Tax where Bill_No=@BillNo  and Property_ID=@propertyid  \n";
            sql += "   end \n";
            sql += "   else \n";
            sql += "       if @GstNo<>'' and @GstInv='true'\n";
            sql += "           set @BillNo =(select GInv_No from FO_Config where Property_id =@propertyid) \n";
            sql += "       else \n";
            sql += "           set @BillNo =(select Bill_No from FO_Config where Property_id =@propertyid) \n";
            // FO_Folio_Master.No is how many bills the chosen folio produces: 1 puts every charge
            // on @BillNo.
            sql += "   set @Bills=(Select No from FO_Folio_Master where ID=@folio) \n";
            sql += "   set @subTotal=0 \n";
            sql += "   set @BillAmt=0 \n";
            sql += "   set @Discount=0 \n";
            sql += "   set @tax1tot=0 \n";
            sql += "   set @tax2tot=0 \n";
            sql += "   set @tax3tot=0 \n";
            sql += "   set @tax4tot=0 \n";
            sql += "   set @tax4tot=0 \n";
            // With several bills, each folio detail row appends its prefix to the number for one
            // head. Example: bill B100 with prefix 'L' for the lodging head puts lodging charges
            // on B100L. Rows whose head has no detail row keep the Bill_No they had in @tmpitem.
            sql += "   if @Bills=1 \n";
            sql += "       update #TempData set Bill_No=@BillNo \n";
            sql += "   else  \n";
            sql += "   Begin \n";
            sql += "       declare @prefix nvarchar(5) \n";
            sql += "       declare @hd int \n";
            sql += "       declare billcursor cursor for select Prefix,Head from fo_folio_Detail where id=@folio \n";
            sql += "       open billcursor \n";
            sql += "       fetch next from billcursor into @prefix,@hd \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            sql += "           update #TempData set Bill_No=@BillNo+@prefix where ITEMID=@hd  \n";
            sql += "           fetch next from billcursor into @prefix,@hd \n";
            sql += "       end \n";
            sql += "       close billcursor \n";
            sql += "       deallocate billcursor \n";
            sql += "   End \n";
            // Each distinct bill number becomes one FO_BILL_MST row, and the totals are reset at
            // the start of each.
            sql += "   declare billdistinct cursor for Select distinct Bill_No from #TempData \n";
            sql += "   open billdistinct \n";
            sql += "   fetch next from billdistinct into @tmpBillNo \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   Begin \n";
            sql += "       set @subTotal=0 \n";
            sql += "       set @BillAmt=0 \n";
            sql += "       set @Discount=0 \n";
            sql += "       set @tax1tot=0 \n";
            sql += "       set @tax2tot=0 \n";
            sql += "       set @tax3tot=0 \n";
            sql += "       set @tax4tot=0 \n";
            sql += "       set @tax4tot=0 \n";
            sql += "       declare item  cursor \n";
            sql += "       for \n";
            sql += "       (select  ITEMID,ITEM_RATE,DISC,taxID,ORD_NO  from #TempData where Bill_No=@tmpBillNo) \n";
            sql += "       open item \n";
            sql += "       fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            sql += "           Delete  #temp \n";
            sql += "           set @tax1=0 \n";
            sql += "           set @tax2 =0 \n";
            sql += "           set @tax3=0 \n";
            sql += "           set @tax4=0 \n";
            sql += "           declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "           declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "           open taxm \n";
            sql += "           fetch next from taxm into @taxcode \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           begin \n";
            sql += "               insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "               fetch next from taxm into @taxcode \n";
            sql += "           end \n";
            sql += "           close taxm \n";
            sql += "           deallocate taxm \n";
            sql += "           Delete from #temp \n";
            sql += "           set @subTotal=@rate \n";
            // The bill discount adds rate * disc / 100 per charge. Example: 2500 at 10% adds 250.
            sql += "           set @Discount=@Discount+@rate*@disc/100 \n";
            sql += "           set @tax1 = 0 \n";
            sql += "           set @tax2 = 0 \n";
            sql += "           set @tax3 = 0 \n";
            sql += "           set @tax4 = 0 \n";
            sql += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            sql += "           open taxd \n";
            sql += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           Begin \n";
            sql += "               if @taxtype =0 \n";
            sql += "                   set @tax1=@tax1+@tax \n";
            sql += "               else if @taxtype =1 \n";
            sql += "                   set @tax2 =@tax2+@tax \n";
            sql += "               else if @taxtype =3 \n";
            sql += "                   set @tax3 =@tax3+@tax \n";
            sql += "               Else \n";
            sql += "                   set @tax4 =@tax4+@tax \n";
            sql += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           End \n";
            sql += "           Close taxd \n";
            sql += "           Deallocate taxd \n";
            sql += "           set @tax1tot=@tax1tot+@tax1 \n";
            sql += "           set @tax2tot=@tax2tot+@tax2 \n";
            sql += "           set @tax3tot=@tax3tot+@tax3 \n";
            sql += "           set @tax4tot=@tax4tot+@tax4 \n";
            // Bill amount = rate minus discount plus the four taxes, summed over the bill's
            // charges. Example: 2500 - 250 + 135 + 135 = 2520.
            sql += "           set @BillAmt=@BillAmt+@rate-@rate*@disc/100+@tax1+@tax2+@tax3+@TAX4 \n";
            sql += "           Update FO_BILL_TRN set DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@TAX4,Bill_No=@tmpBillNo where TRN_REFNo=@ORDNO \n";
            sql += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            sql += "           open taxtrn \n";
            sql += "           declare @tottaxable money \n";
            sql += "           declare @tottax money \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "           while @@FETCH_STATUS =0  \n";
            sql += "           begin  \n";
            // Existing FO_TRN_TAX rows of the posting are updated by tax code; no new rows are
            // inserted here.
            sql += "                   update  FO_TRN_TAX set TAXONAMT=@tottaxable,TAXAMT=@tottax where taxcode=@taxcode and trn_refno=@ORDNO \n";
            sql += "                   fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "           end  \n";
            sql += "           Close taxtrn  \n";
            sql += "           deallocate taxtrn  \n";
            sql += "           fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "       End \n";
            sql += "       Close Item \n";
            sql += "       deallocate Item \n";
            sql += "       set @dtt=(select getdate()) \n";
            // A bill whose number differs from @BillNo is a split bill and stores @BillNo as
            // Main_Bill_No; the main bill stores ''. Amount is the total rounded to a whole number
            // and Total the unrounded value: 2520.40 gives Amount 2520 and Total 2520.40.
            sql += "       if @tmpBillNo<>@BillNo \n";
            sql += "           insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total,IS_Split,IS_Food,Main_Bill_No)VALUES(@tmpBillNo,@regno,@DT,round(@BillAmt,0),@Discount,@Status,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@remark,@propertyid,@uid,@dtt,@BillAmt,0,0,@BillNo) \n";
            sql += "       else \n";
            sql += "           insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total,IS_Split,IS_Food,Main_Bill_No)VALUES(@tmpBillNo,@regno,@DT,round(@BillAmt,0),@Discount,@Status,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@remark,@propertyid,@uid,@dtt,@BillAmt,0,0,'') \n";
            sql += "       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkout ' +@editmode,@regno+ ' '+ str(@BillAmt),@tmpBillNo,'Update')\n";
            // The bill's tax summary sums FO_TRN_TAX over every posting of this registration that
            // now carries this bill number.
            sql += "       declare taxtrn cursor for select taxcode,sum(TaxOnAmt),sum(TaxAmt),taxper from FO_TRN_TAX where TRN_RefNo in(Select Trn_refNo from FO_Bill_Trn where reg_No=@regno and Bill_No=@tmpBillNo) group by taxcode,taxper \n";
            sql += "       open taxtrn \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into  FO_BILL_TAX(Property_ID,Bill_No,DT,TaxCode,TaxOnAmt,TaxAmt,Taxper) values(@propertyid,@tmpBillNo,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            sql += "       fetch next from billdistinct into @tmpBillNo \n";
            sql += "   end \n";
            sql += "   Close billdistinct  \n";
            sql += "   deallocate billdistinct  \n";
            // The main bill number is returned. The header, receipts and rooms are closed against
            // it: Status 'O', departure date and time, Room_Status 'V', and the receipts' Bill_No.
            sql += "       set @ORDNN=@BillNo  \n";
            sql += "       update FO_Checkin set Bill_No=@BillNo,Status='O',DEP_Date=@depdate,Dep_Time=@deptime,CO_UID=@uid where GR_No=@regno and Property_ID =@propertyid \n";
            sql += "     update FO_Room_Mst set Room_Status='V' where RoomNo in(select Room_No from FO_Checkin_Detail where GR_No=@regno and Property_ID =@propertyid) and Property_ID =@propertyid \n";
            sql += "     update FO_REC_TRN set Bill_No=@BillNo where GR_No=@regno and Property_ID =@propertyid \n";
            // With House_Keeping set, every room of the registration gets a housekeeping row with
            // STS 'D', dated @dt.
            sql += "    if @housekeeping='true' \n";
            sql += "    begin \n";
            sql += "       declare @roomhouse nvarchar(20)  \n";
            sql += "       declare house cursor for Select Room_No from FO_Checkin_Detail where GR_No=@regno and Property_ID =@propertyid \n";
            sql += "       open house \n";
            sql += "       fetch next from house into @roomhouse \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into FO_HouseKeeping_Detail(Property_ID,Room_No,DT,STS,Cleaner,Remark) values(@propertyid,@roomhouse,@dt,'D','','') \n";
            sql += "           fetch next from house into @roomhouse \n";
            sql += "       end  \n";
            sql += "       close house  \n";
            sql += "       deallocate house  \n";
            sql += "     end  \n";
            // Only room rows still in Status 'I' are closed, so rows with other statuses keep
            // theirs.
            sql += "     update FO_Checkin_Detail set Status='O',Dep_Date=@depdate,Dep_Time=@deptime where GR_No=@regno and Property_ID =@propertyid and Status='I' \n";
            // The series advances only for a new checkout, @editmode 'n', and only the series the
            // number was taken from: GInv_No for a GST invoice, Bill_No otherwise.
            sql += "     if @editmode='n' \n";
            sql += "     begin \n";
            sql += "       set @BillNo = (select dbo.OrderNo(@BillNo))  \n";
            sql += "       if @GstNo<>'' and @GstInv='true'\n";
            sql += "           update FO_Config set GInv_No=@BillNo where Property_ID =@propertyid \n";
            sql += "       else \n";
            sql += "           update FO_Config set Bill_No=@BillNo where Property_ID =@propertyid \n";
            sql += "    end \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            sql += " select @ORDNN \n";
            CreateProcedure("Checkout", sql);
            // CheckoutModify recomputes a closed bill from @tmpitem. It updates the guest, works
            // out each charge's taxes again and updates the posting and its tax rows, rebuilds the
            // FO_BILL_MST and FO_BILL_TAX rows of @BillNo, and updates the dates and room details
            // of the check-in.
            sql = "create  procedure [dbo].[CheckoutModify](@propertyid int,@dt datetime,@ROOM NVARCHAR(20),@uid nvarchar(10),@regno nvarchar(20),@tmpitem POS_TMP_ITEM_TYPE readonly,@Status nvarchar(1),@remark nvarchar(50),@editmode nvarchar(1),@BillNo nvarchar(20),@mealplan nvarchar(20),@adult int,@minor int,@compid int,@arrdate datetime,@depdate datetime,@arrtime datetime,@deptime datetime,@title nvarchar(20),@guestname nvarchar(40),@guestadd1 nvarchar(50),@guestadd2 nvarchar(50),@nationality nvarchar(10),@guestid nvarchar(20)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @ItemCode nvarchar(40),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " DECLARE @ORDNO NVARCHAR(20) \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax1tot money \n";
            sql += " declare @tax2tot money \n";
            sql += " declare @tax3tot money \n";
            sql += " declare @tax4tot money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @subTotal money \n";
            sql += " declare @taxTmp int \n";
            sql += " declare @taxTyp nvarchar(1) \n";
            sql += " DECLARE @SN INT \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " DECLARE @ItemRem nvarchar(50) \n";
            sql += " declare @Discount money \n";
            sql += " declare @BillAmt float \n";
            sql += " declare @housekeeping bit \n";
            sql += " set @housekeeping =(select House_Keeping from FO_Config ) \n";
            sql += " begin tran \n";
            sql += "   update pos_guest set Title=@title,GuestName=@guestname,Address_Line1=@guestadd1,Address_Line2=@guestadd2,Nationality=@nationality where ID=@guestid \n";
            sql += "   set @subTotal=0 \n";
            sql += "   set @BillAmt=0 \n";
            sql += "   set @Discount=0 \n";
            sql += "   set @tax1tot=0 \n";
            sql += "   set @tax2tot=0 \n";
            sql += "   set @tax3tot=0 \n";
            sql += "   set @tax4tot=0 \n";
            sql += "   declare item  cursor \n";
            sql += "   for \n";
            sql += "   (select  ITEMID,ITEM_RATE,DISC,taxID,ORD_NO  from @tmpitem) \n";
            sql += "   open item \n";
            sql += "   fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   begin \n";
            sql += "     Delete  #temp \n";
            sql += "     set @tax1=0 \n";
            sql += "     set @tax2 =0 \n";
            sql += "     set @tax3=0 \n";
            sql += "     set @tax4=0 \n";
            sql += "     declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "     declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "     open taxm \n";
            sql += "     fetch next from taxm into @taxcode \n";
            sql += "     while @@FETCH_STATUS =0 \n";
            sql += "     begin \n";
            sql += "       insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "       fetch next from taxm into @taxcode \n";
            sql += "     end \n";
            sql += "     close taxm \n";
            sql += "     deallocate taxm \n";
            sql += "     Delete from #temp \n";
            sql += "     set @subTotal=@rate \n";
            sql += "     set @Discount=@Discount+@rate*@disc/100 \n";
            sql += "     set @tax1 = 0 \n";
            sql += "     set @tax2 = 0 \n";
            sql += "     set @tax3 = 0 \n";
            sql += "     set @tax4 = 0 \n";
            sql += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            sql += "           open taxd \n";
            sql += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           Begin \n";
            sql += "               if @taxtype =0 \n";
            sql += "                   set @tax1=@tax1+@tax \n";
            sql += "               else if @taxtype =1 \n";
            sql += "                   set @tax2 =@tax2+@tax \n";
            sql += "               else if @taxtype =3 \n";
            sql += "                   set @tax3 =@tax3+@tax \n";
            sql += "               Else \n";
            sql += "                   set @tax4 =@tax4+@tax \n";
            sql += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           End \n";
            sql += "           Close taxd \n";
            sql += "           Deallocate taxd \n";
            sql += "               set @tax1tot=@tax1tot+@tax1 \n";
            sql += "               set @tax2tot=@tax2tot+@tax2 \n";
            sql += "               set @tax3tot=@tax3tot+@tax3 \n";
            sql += "               set @tax4tot=@tax4tot+@tax4 \n";
            sql += "           set @BillAmt=@BillAmt+@rate-@rate*@disc/100+@tax1+@tax2+@tax3+@TAX4 \n";
            sql += "           Update FO_BILL_TRN set DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@TAX4 where TRN_REFNo=@ORDNO \n";
            sql += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            sql += "       open taxtrn \n";
            sql += "       declare @tottaxable money \n";
            sql += "       declare @tottax money \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           update  FO_TRN_TAX set TAXONAMT=@tottaxable,TAXAMT=@tottax where taxcode=@taxcode and trn_refno=@ORDNO \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            sql += "     fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "   End \n";
            sql += "   Close Item \n";
            sql += "   deallocate Item \n";
            sql += "   declare @IsSplit bit \n";
            sql += "   declare @IsFood bit  \n";
            // IS_Split and IS_Food are read before the delete so the rebuilt master keeps them. If
            // the bill does not exist, both are NULL.
            sql += "   set @IsSplit =(Select IS_Split from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid)  \n";
            sql += "   set @IsFood =(Select IS_Food from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid)  \n";
            sql += "   Delete from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid \n";
            sql += "   Delete from FO_BILL_Tax where Bill_No=@BillNo  and Property_ID=@propertyid  \n";
            sql += "   set @dtt=(select getdate()) \n";
            // Amount is rounded to a whole number and Total stays unrounded, as in Checkout.
            sql += "   insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total,IS_Split,IS_Food)VALUES(@BillNo,@regno,@DT,round(@BillAmt,0),@Discount,@Status,@tax1tot,@tax2tot,@tax3tot,@tax4tot,@remark,@propertyid,@uid,@dtt,@BillAmt,@IsSplit,@IsFood) \n";
            sql += "   Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkout Modify',@regno+ ' '+ str(@BillAmt),@BillNo,'Update')\n";
            // Unlike in Checkout, postings with Status 'C' are left out of the bill's tax summary
            // here.
            sql += "   declare taxtrn cursor for select taxcode,sum(TaxOnAmt),sum(TaxAmt),taxper from FO_TRN_TAX where TRN_RefNo in(Select Trn_refNo from FO_Bill_Trn where reg_No=@regno and Status<>'C' and Bill_No=@BillNo) group by taxcode,taxper \n";
            sql += "       open taxtrn \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into  FO_BILL_TAX(Property_ID,Bill_No,DT,TaxCode,TaxOnAmt,TaxAmt,Taxper) values(@propertyid,@BillNo,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            sql += "     update FO_Checkin set Bill_No=@BillNo,Status='O',Arrival_Date=@arrdate,Arrival_Time=@arrtime,DEP_Date=@depdate,Dep_Time=@deptime where GR_No=@regno and Property_ID =@propertyid \n";
            sql += "     update FO_REC_TRN set Bill_No=@BillNo where GR_No=@regno and Property_ID =@propertyid \n";
            // Only the room row for @ROOM gets the new plan, occupancy and company; dates are set
            // and Status 'O' is applied to that row only.
            sql += "     update FO_Checkin_Detail set Status='O',Dep_Date=@depdate,Arr_Date=@arrdate,Arr_Time=@arrtime,Dep_Time=@deptime,Adult=@Adult,Minor=@minor,Meal_Plan=@mealplan,CompID=@compid where Room_No=@ROOM and GR_No=@regno and Property_ID =@propertyid \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("CheckoutModify", sql);
            // FOIDP deletes a property's front-office data dated from @fdt to @tdt, both ends
            // included, across bills, taxes, check-ins, receipts, reservations and room transfers,
            // and logs the clear.
            sql = "create procedure FOIDP(@propertyid int,@fdt datetime,@tdt datetime,@uid nvarchar(10)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += "      Begin \n";
            sql += "          Delete from FO_BILL_MST  where  DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_BILL_TAX  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            sql += "          Delete from FO_BILL_TRN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            sql += "          Delete from FO_CHECKIN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid \n";
            sql += "          Delete from FO_CHECKIN_Detail where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_CHECKIN_Pax_Detail where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_REC_TRN  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_TRN_TAX  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_Reservation  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_Reservation_Detail  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Delete from FO_Transfer_Room  where DT>=@fdt and DT<=@tdt  and Property_ID=@propertyid\n";
            sql += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Initialize',@fdt+ ' '+ @tdt,'INIT','Delete')\n";
            sql += "      end \n";
            CreateProcedure("FOIDP", sql);
            // CheckinCancel sets Status 'C' on the registration header, its rooms, its charges and
            // its receipts (with the reason on the header, charges and receipts), sets each room
            // to 'V', and logs the cancel.
            sql = "create procedure CheckinCancel(@propertyid int,@regno nvarchar(10),@uid nvarchar(10),@reason nvarchar(50)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += "      Begin \n";
            sql += "          Update FO_Checkin set Status='C',Remark=@reason where  Gr_No=@regno and Property_ID=@propertyid \n";
            sql += "          Update FO_Checkin_Detail set Status='C'  where GR_No=@regno  and Property_ID=@propertyid \n";
            sql += "          Update FO_BILL_TRN Set Status='C',Remark=@reason  where Reg_No=@regno  and Property_ID=@propertyid\n";
            sql += "          Update FO_REC_TRN set Status='C',Remark=@reason  where GR_No=@regno  and Property_ID=@propertyid \n";
            sql += "          declare @roomno nvarchar(20) \n";
            sql += "          declare item cursor for (select Room_No from FO_Checkin_Detail where GR_No=@regno  and Property_ID=@propertyid) \n";
            sql += "          open item \n";
            sql += "          fetch next from item into @roomno \n";
            sql += "          while @@fetch_status =0 \n";
            sql += "          begin \n";
            sql += "               Update FO_ROOM_MST set Room_Status='V' where RoomNo=@roomno  and Property_ID=@propertyid\n";
            sql += "               fetch next from item into @roomno \n";
            sql += "          end \n";
            sql += "          close item \n";
            sql += "          deallocate item \n";
            sql += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkin',@reason,@regno,'Cancel')\n";
            sql += "      end \n";
            CreateProcedure("CheckinCancel", sql);
            // CheckinMerge moves one registration into another. The source's room rows are copied
            // to the target with SN values following the target's highest, the source header and
            // rooms get Status 'C', and its charges and receipts are moved to the target. Example:
            // a target with SN 1 and 2 receives two source rooms as SN 3 and 4.
            sql = "create procedure CheckinMerge(@propertyid int,@fromregno nvarchar(20),@toregno nvarchar(20),@uid nvarchar(10),@reason nvarchar(50)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += "      Begin \n";
            sql += "          declare @roomno nvarchar(20) \n";
            sql += "          declare @DT datetime \n";
            sql += "          declare @mealplan nvarchar(5) \n";
            sql += "          declare @adult int \n";
            sql += "          declare @minor int \n";
            sql += "          declare @Arrdate datetime \n";
            sql += "          declare @ArrTime datetime \n";
            sql += "          declare @ExpDate datetime \n";
            sql += "          declare @tariff float \n";
            sql += "          declare @sttariff float \n";
            sql += "          declare @extrabed float \n";
            sql += "          declare @taxstru nvarchar(10) \n";
            sql += "          declare @disc float \n";
            sql += "          declare @guestid nvarchar(15) \n";
            sql += "          declare @compid nvarchar(15) \n";
            sql += "          declare @sn int \n";
            sql += "          declare @status nvarchar(1) \n";
            // With no rooms on the target, MAX returns NULL and numbering starts at 1.
            sql += "          set @sn=(select max(sn) from FO_Checkin_Detail where GR_No=@toregno  and Property_ID=@propertyid) \n";
            sql += "          if @sn is null \n";
            sql += "               set @sn=1 \n";
            sql += "          else \n";
            sql += "               set @sn=@sn+1 \n";
            sql += "          Update FO_Checkin set Status='C',Remark=@reason where  Gr_No=@fromregno and Property_ID=@propertyid \n";
            sql += "          declare item cursor for (select DT,Room_No,Meal_Plan,Adult,Minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,COMPID,Status,Arr_Date,Arr_Time,Exp_Date from FO_Checkin_Detail where GR_No=@fromregno  and Property_ID=@propertyid) \n";
            sql += "          open item \n";
            sql += "          fetch next from item into @dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@status,@ArrDate,@ArrTime,@expDate \n";
            sql += "          while @@fetch_status =0 \n";
            sql += "          begin \n";
            sql += "               insert into FO_Checkin_Detail(GR_NO,DT,Room_No,Meal_Plan,Adult,Minor,Tariff,ST_Tariff,Extra_Bed,Tax_Stru,Disc,GuestID,Compid,Property_ID,SN,Status,Arr_Date,Arr_Time,Exp_Date) values(@toregno,@dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@propertyid,@sn,@status,@ArrDate,@ArrTime,@expDate) \n";
            sql += "               set @sn=@sn+1 \n";
            sql += "               fetch next from item into @dt,@roomno,@mealplan,@adult,@minor,@tariff,@sttariff,@extrabed,@taxstru,@disc,@guestid,@compid,@status,@ArrDate,@ArrTime,@expDate \n";
            sql += "          end \n";
            sql += "          close item \n";
            sql += "          deallocate item \n";
            sql += "          Update FO_Checkin_Detail set Status='C' where GR_No=@fromregno  and Property_ID=@propertyid \n";
            // Charges and receipts are moved to the target registration, not copied, and the
            // reason overwrites their remarks.
            sql += "          Update FO_BILL_TRN Set Reg_No=@toregno,Remark=@reason  where Reg_No=@fromregno  and Property_ID=@propertyid\n";
            sql += "          Update FO_REC_TRN set GR_No=@toregno,Remark=@reason  where GR_No=@fromregno  and Property_ID=@propertyid \n";
            sql += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Merge Checkin',@reason,@fromregno + ' ' +@toregno,'Cancel')\n";
            sql += "      end \n";
            CreateProcedure("CheckinMerge", sql);
            // UndoCheckout reopens a registration: header and rooms go back to Status 'I' with the
            // departure cleared, its split bills and their taxes are deleted, the main bill gets
            // Status 'C', and its rooms are set to 'O'.
            sql = "create procedure UndoCheckout(@propertyid int,@regno nvarchar(20),@BillNo nvarchar(20),@uid nvarchar(10),@reason nvarchar(50)) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as \n";
            sql += "      Begin \n";
            sql += "          Update FO_Checkin set Status='I',Dep_Date=null,Dep_Time=null,Bill_No='' where  Gr_No=@regno and Property_ID=@propertyid \n";
            sql += "          Update FO_Checkin_Detail set Status='I',Dep_Date=null,Dep_Time=null where  Gr_No=@regno and Property_ID=@propertyid \n";
            // The split bills' tax rows are deleted first because this statement finds them
            // through FO_Bill_Mst rows with Main_Bill_No = @BillNo, which the next statement
            // deletes.
            sql += "          Delete From FO_Bill_Tax where Bill_No in(select Bill_No from FO_Bill_Mst where Main_Bill_No=@BillNo) \n";
            sql += "          Delete From FO_Bill_Mst where Main_Bill_No=@BillNo \n";
            sql += "          Update  FO_Bill_Mst set Status='C',Remark=@reason,UID=@uid where Bill_No=@BillNo \n";
            sql += "          declare @roomno nvarchar(20) \n";
            sql += "          declare item cursor for (select Room_No from FO_Checkin_Detail where GR_No=@regno  and Property_ID=@propertyid) \n";
            sql += "          open item \n";
            sql += "          fetch next from item into @roomno \n";
            sql += "          while @@fetch_status =0 \n";
            sql += "          begin \n";
            sql += "               Update FO_ROOM_MST set Room_Status='O' where RoomNo=@roomno  and Property_ID=@propertyid\n";
            sql += "               fetch next from item into @roomno \n";
            sql += "          end \n";
            sql += "          close item \n";
            sql += "          deallocate item \n";
            sql += "          Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Undo Checkout',@reason,@regno + ' ' +@BillNo,'Undo')\n";
            sql += "      end \n";
            CreateProcedure("UndoCheckout", sql);
            // ReservationSave creates or replaces a reservation. It takes the next Res_No unless
            // editing, creates or updates the guest, writes the header with an empty GR_No and one
            // detail row per room type, records an advance with RES_NO, returns the number, and
            // advances Res_No.
            sql = "Create Procedure [dbo].[ReservationSave](@propertyid int,@dt datetime,@ResNo NVARCHAR(20),@uid nvarchar(10),@status nvarchar(1),@title nvarchar(10),@guestid nvarchar(12),@guestname nvarchar(40),@company nvarchar(12),@address1 nvarchar(50),@address2 nvarchar(50),@agent nvarchar(12),@city nvarchar(10),@state nvarchar(10),@country nvarchar(10),@nationality nvarchar(10),@email nvarchar(50),@phone nvarchar(12),@ratetype nvarchar(20),@taxstru nvarchar(10),@lddisc nvarchar(10),@fddisc nvarchar(10),@remark nvarchar(50),@arrdate datetime,@depdate datetime,@arrtime datetime,@deptime datetime,@advance float,@settmode nvarchar(10),@settremark nvarchar(50),@editmode nvarchar(1),@existing nvarchar(1),@tmpres FO_TMP_RES_Type readonly) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @tariff float \n";
            sql += " declare @mealplan nvarchar(10) \n";
            sql += " declare @roomtype int  \n";
            sql += " declare @totrooms int \n";
            sql += " declare @adult int \n";
            sql += " declare @minor int \n";
            sql += " if @editmode='y'  \n";
            sql += " begin \n";
            sql += "       Delete from FO_Reservation_Detail where Res_No=@ResNo and Property_ID=@propertyid \n";
            sql += "       Delete from FO_Reservation where Res_No=@ResNo and Property_ID=@propertyid \n";
            sql += " end \n";
            sql += " else \n";
            sql += "   set @ResNo=(Select Res_No from FO_Config where Property_ID=@propertyid) \n";
            // With @existing 'n' a new guest is created and its identity value is used. Otherwise
            // the existing guest is updated, but only if its Flag is 'F'.
            sql += " if @existing='n' \n";
            sql += "   begin \n";
            sql += "       insert into POS_Guest(PropertyID,GuestName,Phone,email,Address_Line1,Address_Line2,City,State,Country,nationality,company,Flag,Status,Title,G_Date,Last_Visit) values(@propertyid,@guestname,@phone,@email,@address1,@address2,@city,@state,@country,@nationality,@company,'F','A',@title,@dt,@dt) \n";
            sql += "       set @guestid=(select scope_identity())\n";
            sql += "   end \n";
            sql += " else \n";
            sql += "   begin \n";
            sql += "       update  POS_Guest set GuestName=@guestname,Phone=@phone,email=@email,Address_Line1=@address1,Address_Line2=@address2,City=@city,State=@state,Country=@country,nationality=@nationality,company=@company,Title=@title,Last_Visit=@dt where ID=@guestid and Flag='F' \n";
            sql += "   end \n";
            // GR_No is left empty; Checkin fills it and sets Status 'A' when the guest arrives
            // with this reservation number.
            sql += " insert into FO_Reservation(Property_ID,Res_No,DT,Arrival_Date,Departure_Date,Rate_Type,Arrival_Time,Departure_Time,LD_Disc,FD_Disc,Remark,Status,GR_No,UID,Agent,GuestID,Tax_Stru,Company) values(@propertyid,@ResNo,@dt,@arrdate,@depdate,@ratetype,@arrtime,@deptime,@lddisc,@fddisc,@remark,@status,'',@uid,@agent,@guestID,@taxstru,@company)  \n";
            sql += " Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Reservation','',@ResNo,'ReserVation')\n";
            sql += "   declare item  cursor \n";
            sql += "   for \n";
            sql += "   (select  Room_Type,Tot_Rooms,Adult,Minor,Tariff,Meal_Plan  from @tmpres) \n";
            sql += "   open item \n";
            sql += "   fetch next from item into @roomtype,@totrooms,@adult,@minor,@tariff,@mealplan \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   begin \n";
            sql += "       insert into FO_Reservation_Detail(Property_ID,Res_No,DT,Room_Type,Tot_Rooms,Adult,Minor,Tariff,Meal_Plan) Values(@propertyid,@ResNo,@dt,@roomtype,@totrooms,@adult,@minor,@tariff,@mealplan) \n";
            sql += "       fetch next from item into @roomtype,@totrooms,@adult,@minor,@tariff,@mealplan \n";
            sql += "   end \n";
            sql += "  close item \n";
            sql += "  deallocate item \n";
            sql += " if @advance <>0 \n";
            sql += " begin \n";
            sql += "   declare @recno nvarchar(20) \n";
            sql += "   set @recno=(Select Rec_No from FO_Config where Property_ID=@propertyid) \n";
            // The advance receipt carries RES_NO and an empty GR_NO, so Checkin's update of
            // FO_Rec_Trn by Res_No can later attach it to the registration.
            sql += "   insert into FO_REC_TRN(REF_No,TRN_TYPE,AMOUNT,PAY_MODE,GR_NO,BILL_NO,REMARK,UID,STATUS,DT,PROPERTY_ID,RES_NO) VALUES(@recno,'R',@advance,@settmode,'','',@settremark,@uid,'P',@dt,@propertyid,@resno)\n";
            sql += "   set @recno = (select dbo.OrderNo(@recno)); \n";
            sql += "   update FO_Config set Rec_No=@recno where Property_ID=@propertyid; \n";
            sql += " end \n";
            sql += " select @resno \n";
            sql += " set @ResNo = (select dbo.OrderNo(@ResNo)); \n";
            sql += " update FO_Config set Res_No=@ResNo where Property_ID=@propertyid; \n";
            CreateProcedure("ReservationSave", sql);
            // CheckinModify updates a registration in place: header dates, remark and folio, the
            // guest's name, address and GST number, the details of one room, and the company's GST
            // number. It then replaces all extra-person rows from @tmppaxpaxinfo.
            sql = "create  procedure [dbo].[CheckinModify](@regno nvarchar(20),@expdepdate datetime,@uid nvarchar(10),@propertyid int,@compid int,@tariff float,@adult int,@child int,@mealplan nvarchar(5),@tax int,@roomno nvarchar(20),@lddisc float,@tmppaxpaxinfo FO_TMP_Extra_Pax_Type readonly,@title nvarchar(20),@guestName nvarchar(40),@add1 nvarchar(50),@add2 nvarchar(50),@gstno nvarchar(20),@remark nvarchar(100),@folio int,@guestid int,@arrdate datetime) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @dtt datetime \n";
            sql += " declare @head nvarchar(12) \n";
            sql += " begin tran \n";
            sql += "   begin \n";
            sql += "       Update Fo_Checkin set Exp_Dep =@expdepdate,Remark=@remark,Folio=@folio,Arrival_Date=@arrdate where GR_No=@regno and Property_ID=@propertyid \n";
            sql += "       update POS_Guest set Title=@title,GuestName=@guestname,Address_Line1=@add1,Address_Line2=@add2,GSTIN_No=@gstno where ID=@guestid and PropertyID=@propertyid \n";
            sql += "       update FO_Checkin_Detail set COMPID=@compid,Tariff=@tariff,Adult=@adult,Minor=@child,Meal_Plan=@mealplan,TAX_STRU=@tax,DISC=@lddisc,EXP_DATE=@expdepdate,GuestID=@guestID,Arr_Date=@arrdate where GR_No=@regno and Room_No=@roomno\n";
            sql += "       update FO_Company_Master set GST_NO=@gstno WHERE ID=@COMPID \n";
            sql += "       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'Checkin Modify','',@regno,'Checkin')\n";
            // All extra-person rows of the registration are deleted and then inserted again from
            // the parameter, dated with the current time and not the check-in date.
            sql += "       Delete from FO_Checkin_PAX_Detail where GR_No=@regno \n";
            sql += "       declare @address nvarchar(max) \n";
            sql += "       declare @guestnamep nvarchar(60) \n";
            sql += "       declare @nationality nvarchar(20) \n";
            sql += "       declare @sex nvarchar(20) \n";
            sql += "       declare @age nvarchar(20) \n";
            sql += "       declare @relation nvarchar(20) \n";
            sql += "       declare @sn int \n";
            sql += "       declare @idtype nvarchar(20) \n";
            sql += "       declare @idno nvarchar(20) \n";
            sql += "       declare @titles nvarchar(10) \n";
            sql += "       declare paxinfo cursor for (select Room_No,Title,Name,address,nationality,age,sex,relation,sn,id_type,id_no,Title from  @tmppaxpaxinfo)   \n";
            sql += "       open paxinfo \n";
            sql += "       fetch next from paxinfo into @roomno,@titles,@guestnamep,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno,@title \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            sql += "           insert into FO_Checkin_PAX_Detail(GR_No,DT,Room_No,GuestName,address,Sex,Nationality,Age,SN,Property_id,relation,ID_TYPE,ID_NO,Title) values(@regno,getdate(),@roomno,@guestnamep,@address,@sex,@nationality,@age,@sn,@propertyid,@relation,@idtype,@idno,@titles) \n";
            sql += "           fetch next from paxinfo into @roomno,@titles,@guestnamep,@address,@nationality,@age,@sex,@relation,@sn,@idtype,@idno,@title \n";
            sql += "       end \n";
            sql += "       close paxinfo \n";
            sql += "       deallocate paxinfo \n";
            sql += "   end \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "   commit tran \n";
            sql += " Else \n";
            sql += "   Rollback tran \n";
            sql += "  \n";
            CreateProcedure("CheckinModify", sql);
            // FolioUpdate rebills a registration after its folio changes. It deletes the main bill
            // and its split bills with their tax rows, assigns every posting to a bill by folio
            // head, works out taxes again, and writes new FO_BILL_MST and FO_BILL_TAX rows with
            // Status 'B'.
            sql = "create  procedure [dbo].[FolioUpdate](@propertyid int,@dt datetime,@uid nvarchar(10),@regno nvarchar(20),@BillNo nvarchar(20),@folio int) \n";
            sql += " WITH ENCRYPTION \n";
            sql += " as  \n";
            sql += " declare @ItemCode nvarchar(40),@ItemDesc nvarchar(40),@rate float,@disc float,@taxstru nvarchar(10) \n";
            sql += " Create table #temp(taxcode nvarchar(10),taxable money,tax money,typ int,taxper float) \n";
            sql += " DECLARE @ORDNO NVARCHAR(20) \n";
            sql += " declare @taxcode nvarchar(10) \n";
            sql += " declare @taxtype int \n";
            sql += " declare @taxper float \n";
            sql += " declare @tax1 money \n";
            sql += " declare @tax2 money \n";
            sql += " declare @tax3 money \n";
            sql += " declare @tax4 money \n";
            sql += " declare @tax1tot money \n";
            sql += " declare @tax2tot money \n";
            sql += " declare @tax3tot money \n";
            sql += " declare @tax4tot money \n";
            sql += " declare @tax money \n";
            sql += " declare @amt money \n";
            sql += " declare @subTotal money \n";
            sql += " declare @taxTmp int \n";
            sql += " declare @taxTyp nvarchar(1) \n";
            sql += " DECLARE @SN INT \n";
            sql += " DECLARE @dtt datetime \n";
            sql += " DECLARE @ItemRem nvarchar(50) \n";
            sql += " declare @Discount money \n";
            sql += " declare @BillAmt float \n";
            sql += " declare @housekeeping bit \n";
            sql += " declare @Bills int \n";
            sql += " declare @tmpBillNo nvarchar(20) \n";
            sql += " begin tran \n";
            sql += " update FO_Checkin set Folio=@folio where GR_No=@regno \n";
            sql += " begin \n";
            sql += "       Delete from FO_BILL_MST where Bill_No=@BillNo and Property_ID=@propertyid \n";
            sql += "       Delete from FO_BILL_Tax where Bill_No in(select Bill_No from FO_Bill_Mst where Main_Bill_No=@BillNo  and Property_ID=@propertyid)  \n";
            sql += "       Delete from FO_BILL_MST where Main_Bill_No=@BillNo and Property_ID=@propertyid \n";
            sql += "       Delete from FO_BILL_Tax where Bill_No=@BillNo  and Property_ID=@propertyid  \n";
            sql += " end \n";
            sql += "   set @Bills=(Select No from FO_Folio_Master where ID=@folio) \n";
            sql += "   set @subTotal=0 \n";
            sql += "   set @BillAmt=0 \n";
            sql += "   set @Discount=0 \n";
            sql += "   set @tax1tot=0 \n";
            sql += "   set @tax2tot=0 \n";
            sql += "   set @tax3tot=0 \n";
            sql += "   set @tax4tot=0 \n";
            sql += "   set @tax4tot=0 \n";
            sql += "   if @Bills=1 \n";
            // With a one-bill folio, every posting of the registration is given @BillNo, whatever
            // its status.
            sql += "       update FO_BILL_TRN set Bill_No=@BillNo where REG_No=@regno \n";
            sql += "   else  \n";
            sql += "   Begin \n";
            sql += "       declare @prefix nvarchar(5) \n";
            sql += "       declare @hd int \n";
            sql += "       declare billcursor cursor for select Prefix,Head from fo_folio_Detail where id=@folio \n";
            sql += "       open billcursor \n";
            sql += "       fetch next from billcursor into @prefix,@hd \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            // Each folio detail row sends one head's postings to @BillNo plus that row's prefix.
            // Example: B100 with prefix 'F' for head 5 gives B100F.
            sql += "           update FO_BILL_TRN set Bill_No=@BillNo+@prefix where trn_type=@hd AND REG_NO=@regno \n";
            sql += "           fetch next from billcursor into @prefix,@hd \n";
            sql += "       end \n";
            sql += "       close billcursor \n";
            sql += "       deallocate billcursor \n";
            sql += "   End \n";
            // Every distinct bill number among the registration's postings is rebuilt, including
            // numbers the postings already carried before this call.
            sql += "   declare billdistinct cursor for Select distinct Bill_No from FO_BILL_TRN where REG_NO=@regno\n";
            sql += "   open billdistinct \n";
            sql += "   fetch next from billdistinct into @tmpBillNo \n";
            sql += "   while @@fetch_status =0 \n";
            sql += "   Begin \n";
            sql += "       set @subTotal=0 \n";
            sql += "       set @BillAmt=0 \n";
            sql += "       set @Discount=0 \n";
            sql += "       set @tax1tot=0 \n";
            sql += "       set @tax2tot=0 \n";
            sql += "       set @tax3tot=0 \n";
            sql += "       set @tax4tot=0 \n";
            sql += "       set @tax4tot=0 \n";
            sql += "       declare item  cursor \n";
            sql += "       for \n";
            sql += "       (select  TRN_TYPE,AMOUNT,DISC,TAX_STRU,TRN_REFNO  from FO_BILL_TRN where Bill_No=@tmpBillNo AND REG_NO=@regno ) \n";
            sql += "       open item \n";
            sql += "       fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "       while @@fetch_status =0 \n";
            sql += "       begin \n";
            sql += "           Delete  #temp \n";
            sql += "           set @tax1=0 \n";
            sql += "           set @tax2 =0 \n";
            sql += "           set @tax3=0 \n";
            sql += "           set @tax4=0 \n";
            sql += "           declare @tmptax POS_TMP_TAX_TYPE \n";
            sql += "           declare taxm cursor for select taxcodeid from POS_TAXSTRUTRN where taxstruid=@taxstru \n";
            sql += "           open taxm \n";
            sql += "           fetch next from taxm into @taxcode \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           begin \n";
            sql += "               insert into @tmptax(taxcode) values(@taxcode) \n";
            sql += "               fetch next from taxm into @taxcode \n";
            sql += "           end \n";
            sql += "           close taxm \n";
            sql += "           deallocate taxm \n";
            sql += "           Delete from #temp \n";
            sql += "           set @subTotal=@rate \n";
            sql += "           set @Discount=@Discount+@rate*@disc/100 \n";
            sql += "           set @tax1 = 0 \n";
            sql += "           set @tax2 = 0 \n";
            sql += "           set @tax3 = 0 \n";
            sql += "           set @tax4 = 0 \n";
            sql += "           declare taxd cursor for select taxid, taxtype, x, y from dbo.dblTax_Calculation(@taxstru, @rate, @rate * @disc / 100, @tmptax) \n";
            sql += "           open taxd \n";
            sql += "           fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           while @@FETCH_STATUS =0 \n";
            sql += "           Begin \n";
            sql += "               if @taxtype =0 \n";
            sql += "                   set @tax1=@tax1+@tax \n";
            sql += "               else if @taxtype =1 \n";
            sql += "                   set @tax2 =@tax2+@tax \n";
            sql += "               else if @taxtype =3 \n";
            sql += "                   set @tax3 =@tax3+@tax \n";
            sql += "               Else \n";
            sql += "                   set @tax4 =@tax4+@tax \n";
            sql += "               insert into #temp values(@taxcode,@amt,@tax,@taxtype,0) \n";
            sql += "               fetch next from taxd into @taxcode,@taxtype,@amt,@tax \n";
            sql += "           End \n";
            sql += "           Close taxd \n";
            sql += "           Deallocate taxd \n";
            sql += "           set @tax1tot=@tax1tot+@tax1 \n";
            sql += "           set @tax2tot=@tax2tot+@tax2 \n";
            sql += "           set @tax3tot=@tax3tot+@tax3 \n";
            sql += "           set @tax4tot=@tax4tot+@tax4 \n";
            sql += "           set @BillAmt=@BillAmt+@rate-@rate*@disc/100+@tax1+@tax2+@tax3+@TAX4 \n";
            sql += "           Update FO_BILL_TRN set DISC=@disc,CGST=@tax1,SGST=@tax2,IGST=@tax3,CESS=@TAX4,Bill_No=@tmpBillNo where TRN_REFNo=@ORDNO \n";
            sql += "           declare taxtrn cursor for select taxcode,sum(taxable),sum(tax) from #temp group by taxcode \n";
            sql += "           open taxtrn \n";
            sql += "           declare @tottaxable money \n";
            sql += "           declare @tottax money \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "           while @@FETCH_STATUS =0  \n";
            sql += "           begin  \n";
            sql += "                   update  FO_TRN_TAX set TAXONAMT=@tottaxable,TAXAMT=@tottax where taxcode=@taxcode and trn_refno=@ORDNO \n";
            sql += "                   fetch next from taxtrn into @taxcode,@tottaxable,@tottax \n";
            sql += "           end  \n";
            sql += "           Close taxtrn  \n";
            sql += "           deallocate taxtrn  \n";
            sql += "           fetch next from item into @itemcode,@rate,@disc,@taxstru,@ORDNO \n";
            sql += "       End \n";
            sql += "       Close Item \n";
            sql += "       deallocate Item \n";
            sql += "       set @dtt=(select getdate()) \n";
            // As in Checkout, a split bill stores @BillNo as Main_Bill_No, Amount is rounded to a
            // whole number, and Total stays unrounded; here the status is always 'B' and the
            // remark is empty.
            sql += "       if @tmpBillNo<>@BillNo \n";
            sql += "           insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total,IS_Split,IS_Food,Main_Bill_No)VALUES(@tmpBillNo,@regno,@DT,round(@BillAmt,0),@Discount,'B',@tax1tot,@tax2tot,@tax3tot,@tax4tot,'',@propertyid,@uid,@dtt,@BillAmt,0,0,@BillNo) \n";
            sql += "       else \n";
            sql += "           insert into FO_BILL_MST(Bill_No,Reg_No,DT,Amount,Discount,Status,CGST,SGST,IGST,CESS,REMARK,PROPERTY_ID,UID,TRN_TIME,Total,IS_Split,IS_Food,Main_Bill_No)VALUES(@tmpBillNo,@regno,@DT,round(@BillAmt,0),@Discount,'B',@tax1tot,@tax2tot,@tax3tot,@tax4tot,'',@propertyid,@uid,@dtt,@BillAmt,0,0,'') \n";
            sql += "       Insert into FO_Operation_Log(IPADD,DT,UID,TRN,Remark,Ref_No,Type) values(' ',getdate(),@uid,'UPDATE FOLIO ',@regno+ ' '+ str(@BillAmt),@tmpBillNo,'Update')\n";
            sql += "       declare taxtrn cursor for select taxcode,sum(TaxOnAmt),sum(TaxAmt),taxper from FO_TRN_TAX where TRN_RefNo in(Select Trn_refNo from FO_Bill_Trn where reg_No=@regno and Bill_No=@tmpBillNo) group by taxcode,taxper \n";
            sql += "       open taxtrn \n";
            sql += "       fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       while @@FETCH_STATUS =0  \n";
            sql += "       begin  \n";
            sql += "           insert into  FO_BILL_TAX(Property_ID,Bill_No,DT,TaxCode,TaxOnAmt,TaxAmt,Taxper) values(@propertyid,@tmpBillNo,@dt,@taxcode,@tottaxable,@tottax,@taxper) \n";
            sql += "           fetch next from taxtrn into @taxcode,@tottaxable,@tottax,@taxper \n";
            sql += "       end  \n";
            sql += "       Close taxtrn  \n";
            sql += "       deallocate taxtrn  \n";
            sql += "       fetch next from billdistinct into @tmpBillNo \n";
            sql += "   end \n";
            sql += "   Close billdistinct  \n";
            sql += "   deallocate billdistinct  \n";
            sql += " IF (@@ERROR = 0) \n";
            sql += "     commit tran \n";
            sql += " Else \n";
            sql += "     Rollback tran \n";
            CreateProcedure("FolioUpdate", sql);
        }
    }
}
