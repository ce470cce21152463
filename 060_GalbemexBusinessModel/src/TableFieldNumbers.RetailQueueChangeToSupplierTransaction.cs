namespace Galbemex.BusinessModel
{
	/// <exclude/>
	public sealed partial class TableFieldNumbers
	{
		/// <exclude/>
		public enum RetailQueueChange
		{
			/// <exclude/>
			ChangedByUser = 12519,
			/// <exclude/>
			ChangedDate = 12517,
			/// <exclude/>
			ChangedTime = 12518,
			/// <exclude/>
			ChangeType = 12515,
			/// <exclude/>
			Checksum = 12523,
			/// <exclude/>
			CreatedByUser = 16923,
			/// <exclude/>
			CreatedDate = 16921,
			/// <exclude/>
			CreatedTime = 16922,
			/// <exclude/>
			EditStatus = 12520,
			/// <exclude/>
			ExpressionType = 12512,
			/// <exclude/>
			LockedByProcessNo = 12521,
			/// <exclude/>
			PriceLabel = 12516,
			/// <exclude/>
			QueueChangeNo = 12511,
			/// <exclude/>
			StoreNo = 12513,
			/// <exclude/>
			TableId = 12514
		}
		/// <exclude/>
		public enum RetailReportLabel
		{
			/// <exclude/>
			ChangedByUser = 12678,
			/// <exclude/>
			ChangedDate = 12676,
			/// <exclude/>
			ChangedTime = 12677,
			/// <exclude/>
			Checksum = 12682,
			/// <exclude/>
			CreatedByUser = 16932,
			/// <exclude/>
			CreatedDate = 16930,
			/// <exclude/>
			CreatedTime = 16931,
			/// <exclude/>
			Date = 12566,
			/// <exclude/>
			EditStatus = 12679,
			/// <exclude/>
			ExpressionType = 12558,
			/// <exclude/>
			FromDate = 12563,
			/// <exclude/>
			LockedByProcessNo = 12680,
			/// <exclude/>
			Original = 12565,
			/// <exclude/>
			Price = 12561,
			/// <exclude/>
			PriceType = 12562,
			/// <exclude/>
			ReportNo = 12557,
			/// <exclude/>
			StoreNo = 12559,
			/// <exclude/>
			TableId = 12560,
			/// <exclude/>
			Time = 12675,
			/// <exclude/>
			ToDate = 12564
		}
		/// <exclude/>
		public enum RetailToMessage
		{
			/// <exclude/>
			Body = 12546,
			/// <exclude/>
			ChangedByUser = 12551,
			/// <exclude/>
			ChangedDate = 12549,
			/// <exclude/>
			ChangedTime = 12550,
			/// <exclude/>
			Checksum = 12555,
			/// <exclude/>
			CreatedByUser = 16929,
			/// <exclude/>
			CreatedDate = 16927,
			/// <exclude/>
			CreatedTime = 16928,
			/// <exclude/>
			Date = 12547,
			/// <exclude/>
			Description = 12545,
			/// <exclude/>
			EditStatus = 12552,
			/// <exclude/>
			From = 12543,
			/// <exclude/>
			LockedByProcessNo = 12553,
			/// <exclude/>
			MessageNo = 12541,
			/// <exclude/>
			Time = 12548,
			/// <exclude/>
			To = 12542,
			/// <exclude/>
			Type = 12544
		}
		/// <exclude/>
		public enum RetailVoucher
		{
			/// <exclude/>
			AmountDomestic = 12583,
			/// <exclude/>
			BatchNo = 12597,
			/// <exclude/>
			CancelFlag = 12586,
			/// <exclude/>
			ChangedByUser = 12602,
			/// <exclude/>
			ChangedDate = 12600,
			/// <exclude/>
			ChangedTime = 12601,
			/// <exclude/>
			Checksum = 12606,
			/// <exclude/>
			CreatedByUser = 16935,
			/// <exclude/>
			CreatedDate = 16933,
			/// <exclude/>
			CreatedTime = 16934,
			/// <exclude/>
			CustomerNo = 12580,
			/// <exclude/>
			CustomerType = 12590,
			/// <exclude/>
			Date = 12593,
			/// <exclude/>
			DiscountAmountDomestic = 12581,
			/// <exclude/>
			EditStatus = 12603,
			/// <exclude/>
			ElectronicJournalNo = 12598,
			/// <exclude/>
			EndDate = 12584,
			/// <exclude/>
			EndTime = 12585,
			/// <exclude/>
			JobNo = 12595,
			/// <exclude/>
			LockedByProcessNo = 12604,
			/// <exclude/>
			OrderNo = 12596,
			/// <exclude/>
			PosId = 12575,
			/// <exclude/>
			RetailVoucherNo = 12574,
			/// <exclude/>
			Seller = 12579,
			/// <exclude/>
			SettlementJournalNo = 12599,
			/// <exclude/>
			StartDate = 12577,
			/// <exclude/>
			StartSequence = 12588,
			/// <exclude/>
			StartTime = 12578,
			/// <exclude/>
			Status = 12592,
			/// <exclude/>
			StopSequence = 12589,
			/// <exclude/>
			TestStatus = 12587,
			/// <exclude/>
			Time = 12594,
			/// <exclude/>
			VatAmountDomestic = 12582,
			/// <exclude/>
			VoucherNo = 12576,
			/// <exclude/>
			VoucherType = 12591
		}
		/// <exclude/>
		public enum RetailVoucherLine
		{
			/// <exclude/>
			AccountId = 12662,
			/// <exclude/>
			AmountInCurrency = 12612,
			/// <exclude/>
			AuthorizeSellerNo = 12611,
			/// <exclude/>
			Bank = 12630,
			/// <exclude/>
			BatchNo = 12658,
			/// <exclude/>
			CampaignNo = 12653,
			/// <exclude/>
			ChangedByUser = 12667,
			/// <exclude/>
			ChangedDate = 12665,
			/// <exclude/>
			ChangedTime = 12666,
			/// <exclude/>
			CheckNo = 12631,
			/// <exclude/>
			Checksum = 12671,
			/// <exclude/>
			CostId = 12663,
			/// <exclude/>
			CreatedByUser = 16938,
			/// <exclude/>
			CreatedDate = 16936,
			/// <exclude/>
			CreatedTime = 16937,
			/// <exclude/>
			CreditCardName = 12635,
			/// <exclude/>
			CreditCardNo = 12636,
			/// <exclude/>
			CreditCardType = 12634,
			/// <exclude/>
			CurrencyCode = 12613,
			/// <exclude/>
			CurrencyNo = 12660,
			/// <exclude/>
			CustomerNo = 12638,
			/// <exclude/>
			Date = 12651,
			/// <exclude/>
			Description = 12624,
			/// <exclude/>
			DiscountAmount = 12619,
			/// <exclude/>
			DiscountPercent = 12618,
			/// <exclude/>
			DiscountReason = 12615,
			/// <exclude/>
			DiscountReasonExtended = 12616,
			/// <exclude/>
			DiscountTransaction = 12620,
			/// <exclude/>
			EanItemNo = 12623,
			/// <exclude/>
			EditStatus = 12668,
			/// <exclude/>
			ElectronicJournalNo = 12661,
			/// <exclude/>
			EntryId = 12664,
			/// <exclude/>
			ExchangeRate = 12617,
			/// <exclude/>
			ExpirationDate = 12637,
			/// <exclude/>
			GiftCouponId = 12629,
			/// <exclude/>
			JobNo = 12655,
			/// <exclude/>
			LineId = 12644,
			/// <exclude/>
			LineNo = 12609,
			/// <exclude/>
			LineType = 12627,
			/// <exclude/>
			LineValid = 12649,
			/// <exclude/>
			LockedByProcessNo = 12669,
			/// <exclude/>
			NormalUnitPrice = 12646,
			/// <exclude/>
			OrderLineNo = 12657,
			/// <exclude/>
			OrderNo = 12656,
			/// <exclude/>
			ParentLineId = 12648,
			/// <exclude/>
			PersonalId = 12632,
			/// <exclude/>
			PersonalIdType = 12633,
			/// <exclude/>
			PosIdReference = 12640,
			/// <exclude/>
			Quantity = 12621,
			/// <exclude/>
			ReferenceText = 12645,
			/// <exclude/>
			RetailVoucherLineNo = 12608,
			/// <exclude/>
			ReturnReason = 12647,
			/// <exclude/>
			SalesUnit = 12654,
			/// <exclude/>
			SerialNo = 12642,
			/// <exclude/>
			Status = 12650,
			/// <exclude/>
			StoreNoReference = 12643,
			/// <exclude/>
			TaxCode = 12628,
			/// <exclude/>
			Time = 12652,
			/// <exclude/>
			TotalAmount = 12614,
			/// <exclude/>
			UnitPrice = 12622,
			/// <exclude/>
			UnitType = 12625,
			/// <exclude/>
			ValidationData = 12641,
			/// <exclude/>
			VatAmount = 12626,
			/// <exclude/>
			VoucherLineNo = 12659,
			/// <exclude/>
			VoucherNo = 12610,
			/// <exclude/>
			VoucherNoReference = 12639
		}
		/// <exclude/>
		public enum ScanDocument
		{
			/// <exclude/>
			ChangedByUser = 11129,
			/// <exclude/>
			ChangedDate = 11127,
			/// <exclude/>
			ChangedTime = 11128,
			/// <exclude/>
			Checksum = 11133,
			/// <exclude/>
			Cid = 11125,
			/// <exclude/>
			CreatedByUser = 17061,
			/// <exclude/>
			CreatedDate = 17059,
			/// <exclude/>
			CreatedTime = 17060,
			/// <exclude/>
			Description = 11119,
			/// <exclude/>
			DocumentFileName = 11120,
			/// <exclude/>
			DocumentFileType = 11121,
			/// <exclude/>
			EditStatus = 11130,
			/// <exclude/>
			Flags = 11123,
			/// <exclude/>
			LineNo = 11116,
			/// <exclude/>
			LockedByProcessNo = 11131,
			/// <exclude/>
			NextResponseTime = 11126,
			/// <exclude/>
			OriginalFileName = 11122,
			/// <exclude/>
			ResponseTime = 11124,
			/// <exclude/>
			ScanDocumentNo = 11117
		}
		/// <exclude/>
		public enum ScanDocumentData
		{
			/// <exclude/>
			ChangedByUser = 11146,
			/// <exclude/>
			ChangedDate = 11144,
			/// <exclude/>
			ChangedTime = 11145,
			/// <exclude/>
			Checksum = 11150,
			/// <exclude/>
			CreatedByUser = 17064,
			/// <exclude/>
			CreatedDate = 17062,
			/// <exclude/>
			CreatedTime = 17063,
			/// <exclude/>
			Description = 11143,
			/// <exclude/>
			EditStatus = 11147,
			/// <exclude/>
			EmailAddress = 11138,
			/// <exclude/>
			Flags = 11142,
			/// <exclude/>
			FullName = 11137,
			/// <exclude/>
			LineNo = 11134,
			/// <exclude/>
			LockedByProcessNo = 11148,
			/// <exclude/>
			Owner = 11231,
			/// <exclude/>
			ProcessingType = 11141,
			/// <exclude/>
			ProcessingTypeId = 14854,
			/// <exclude/>
			ResponseTime = 11140,
			/// <exclude/>
			ScanDocumentNo = 11135,
			/// <exclude/>
			Sorting = 11139,
			/// <exclude/>
			UserName = 11136
		}
		/// <exclude/>
		public enum SearchProduct
		{
			/// <exclude/>
			AlternativeDescription = 16138,
			/// <exclude/>
			ChangedByUser = 16146,
			/// <exclude/>
			ChangedDate = 16144,
			/// <exclude/>
			ChangedTime = 16145,
			/// <exclude/>
			Checksum = 16149,
			/// <exclude/>
			CreatedByUser = 17142,
			/// <exclude/>
			CreatedDate = 17140,
			/// <exclude/>
			CreatedTime = 17141,
			/// <exclude/>
			CustomerNo = 16140,
			/// <exclude/>
			Description = 16137,
			/// <exclude/>
			EditStatus = 16147,
			/// <exclude/>
			LineNo = 16143,
			/// <exclude/>
			LockedByProcessNo = 16148,
			/// <exclude/>
			ProductNo = 16134,
			/// <exclude/>
			ProductOrigin = 16136,
			/// <exclude/>
			QuantityPerUnit = 16142,
			/// <exclude/>
			SearchProductNo = 16135,
			/// <exclude/>
			SupplierNo = 16139,
			/// <exclude/>
			Unit = 16141
		}
		/// <exclude/>
		public enum SerialNo
		{
			/// <exclude/>
			ChangedByUser = 6488,
			/// <exclude/>
			ChangedDate = 6486,
			/// <exclude/>
			ChangedTime = 6487,
			/// <exclude/>
			Checksum = 6492,
			/// <exclude/>
			CreatedByUser = 17208,
			/// <exclude/>
			CreatedDate = 17206,
			/// <exclude/>
			CreatedTime = 17207,
			/// <exclude/>
			EditStatus = 6489,
			/// <exclude/>
			LineNo = 6482,
			/// <exclude/>
			LockedByProcessNo = 6490,
			/// <exclude/>
			OrderJournalNo = 12704,
			/// <exclude/>
			OrderNo = 6481,
			/// <exclude/>
			ProductNo = 12701,
			/// <exclude/>
			SequenceNo = 6483,
			/// <exclude/>
			SerialNo = 6484,
			/// <exclude/>
			ShipmentNo = 12703,
			/// <exclude/>
			SortSequenceNo = 6485,
			/// <exclude/>
			TransactionNo = 12705,
			/// <exclude/>
			TransactionStatus = 12706,
			/// <exclude/>
			WarehouseNo = 12702
		}
		/// <exclude/>
		public enum ServiceAccount
		{
			/// <exclude/>
			AccountName = 15983,
			/// <exclude/>
			ChangedByUser = 15987,
			/// <exclude/>
			ChangedDate = 15985,
			/// <exclude/>
			ChangedTime = 15986,
			/// <exclude/>
			Checksum = 15990,
			/// <exclude/>
			CreatedByUser = 16626,
			/// <exclude/>
			CreatedDate = 16624,
			/// <exclude/>
			CreatedTime = 16625,
			/// <exclude/>
			EditStatus = 15988,
			/// <exclude/>
			LockedByProcessNo = 15989,
			/// <exclude/>
			Password = 15984
		}
		/// <exclude/>
		public enum Shipment
		{
			/// <exclude/>
			Available = 4343,
			/// <exclude/>
			AvailableInStock = 15958,
			/// <exclude/>
			ChangedByUser = 2842,
			/// <exclude/>
			ChangedDate = 2840,
			/// <exclude/>
			ChangedTime = 2841,
			/// <exclude/>
			Checksum = 2846,
			/// <exclude/>
			CostCurrencyNo = 4882,
			/// <exclude/>
			CostExchangeRate = 4883,
			/// <exclude/>
			CostPriceAdditionDomestic = 15894,
			/// <exclude/>
			CostPriceDomestic = 4884,
			/// <exclude/>
			CostPriceInCurrency = 2832,
			/// <exclude/>
			CountableQuantity = 12188,
			/// <exclude/>
			CountDate = 12192,
			/// <exclude/>
			CountDifference = 12190,
			/// <exclude/>
			CountedBy = 12194,
			/// <exclude/>
			CountedQuantity = 12189,
			/// <exclude/>
			CountGroup = 12191,
			/// <exclude/>
			CountWeek = 12193,
			/// <exclude/>
			CreatedByUser = 17486,
			/// <exclude/>
			CreatedDate = 6725,
			/// <exclude/>
			CreatedTime = 17485,
			/// <exclude/>
			Customs = 3728,
			/// <exclude/>
			Date1 = 13778,
			/// <exclude/>
			Date2 = 13779,
			/// <exclude/>
			EditStatus = 2843,
			/// <exclude/>
			Free1 = 11281,
			/// <exclude/>
			Free2 = 11282,
			/// <exclude/>
			Free3 = 11283,
			/// <exclude/>
			Free4 = 11284,
			/// <exclude/>
			FreeInformation1 = 11611,
			/// <exclude/>
			FreeInformation2 = 11612,
			/// <exclude/>
			FreeInformation3 = 11613,
			/// <exclude/>
			FreeInformation4 = 11614,
			/// <exclude/>
			Freight1 = 3726,
			/// <exclude/>
			Freight2 = 4830,
			/// <exclude/>
			Freight3 = 4831,
			/// <exclude/>
			Freight4 = 4832,
			/// <exclude/>
			FurtherProcessed = 2824,
			/// <exclude/>
			Group1 = 11615,
			/// <exclude/>
			Group2 = 11616,
			/// <exclude/>
			Hired = 2821,
			/// <exclude/>
			Inflow = 15374,
			/// <exclude/>
			Loaned = 2822,
			/// <exclude/>
			Location = 2817,
			/// <exclude/>
			LockedByProcessNo = 2844,
			/// <exclude/>
			Lost = 2823,
			/// <exclude/>
			MemoFileName = 6681,
			/// <exclude/>
			OrderNo = 2835,
			/// <exclude/>
			OriginatedFromOrderLineNo = 11620,
			/// <exclude/>
			OriginatedFromOrderNo = 11619,
			/// <exclude/>
			PhysicalStock = 6379,
			/// <exclude/>
			PhysicalStockValueDomestic = 6380,
			/// <exclude/>
			PictureFileName = 8527,
			/// <exclude/>
			PreviousDecreaseDate = 2837,
			/// <exclude/>
			PreviousDecreaseWeek = 5643,
			/// <exclude/>
			PriceQuantity = 15427,
			/// <exclude/>
			Produced = 2826,
			/// <exclude/>
			ProductNo = 2813,
			/// <exclude/>
			PurchaseOrProductionNotReceived = 15959,
			/// <exclude/>
			RealisedStock = 2819,
			/// <exclude/>
			RealisedStockValueDomestic = 3729,
			/// <exclude/>
			Received = 2825,
			/// <exclude/>
			ReceivedAmount = 7827,
			/// <exclude/>
			ReceivedAmountDomestic = 7828,
			/// <exclude/>
			ReceivedDate = 2836,
			/// <exclude/>
			ReceivedWeek = 5642,
			/// <exclude/>
			Reserved = 15952,
			/// <exclude/>
			ReservedFromInflow = 15953,
			/// <exclude/>
			ReservedFromStock = 2828,
			/// <exclude/>
			ScanDocumentNo = 11187,
			/// <exclude/>
			ScanStatus = 11188,
			/// <exclude/>
			SeparatedFromShipmentNo = 2818,
			/// <exclude/>
			SerialNo = 2816,
			/// <exclude/>
			ShipmentNo = 2815,
			/// <exclude/>
			ShipmentStatus = 6754,
			/// <exclude/>
			ShipmentTransactionInformation1 = 11617,
			/// <exclude/>
			ShipmentTransactionInformation2 = 11618,
			/// <exclude/>
			Sold = 2820,
			/// <exclude/>
			SortSequenceNo = 2839,
			/// <exclude/>
			SupplierNo = 2834,
			/// <exclude/>
			Transferred = 2827,
			/// <exclude/>
			UnrealisedStockIncrease = 5003,
			/// <exclude/>
			UseByDate = 2838,
			/// <exclude/>
			UseByWeek = 5644,
			/// <exclude/>
			GalbemexId = 11186,
			/// <exclude/>
			WarehouseNo = 2814
		}
		/// <exclude/>
		public enum Site
		{
			/// <exclude/>
			ChangedByUser = 15997,
			/// <exclude/>
			ChangedDate = 15995,
			/// <exclude/>
			ChangedTime = 15996,
			/// <exclude/>
			Checksum = 16000,
			/// <exclude/>
			ConnectionString = 15994,
			/// <exclude/>
			CreatedByUser = 17475,
			/// <exclude/>
			CreatedDate = 17473,
			/// <exclude/>
			CreatedTime = 17474,
			/// <exclude/>
			Description = 15992,
			/// <exclude/>
			EditStatus = 15998,
			/// <exclude/>
			LockedByProcessNo = 15999,
			/// <exclude/>
			ProviderName = 15993,
			/// <exclude/>
			SiteId = 15991
		}
		/// <exclude/>
		public enum Source
		{
			/// <exclude/>
			AssociateNo = 4020,
			/// <exclude/>
			ChangedByUser = 4023,
			/// <exclude/>
			ChangedDate = 4021,
			/// <exclude/>
			ChangedTime = 4022,
			/// <exclude/>
			Checksum = 4027,
			/// <exclude/>
			CreatedByUser = 16878,
			/// <exclude/>
			CreatedDate = 16876,
			/// <exclude/>
			CreatedTime = 16877,
			/// <exclude/>
			Date = 4019,
			/// <exclude/>
			Description = 4017,
			/// <exclude/>
			EditStatus = 4024,
			/// <exclude/>
			LockedByProcessNo = 4025,
			/// <exclude/>
			SourceNo = 4016,
			/// <exclude/>
			Version = 4018
		}
		/// <exclude/>
		public enum StatisticsPeriod
		{
			/// <exclude/>
			ChangedByUser = 5743,
			/// <exclude/>
			ChangedDate = 5741,
			/// <exclude/>
			ChangedTime = 5742,
			/// <exclude/>
			Checksum = 5747,
			/// <exclude/>
			CreatedByUser = 17328,
			/// <exclude/>
			CreatedDate = 17326,
			/// <exclude/>
			CreatedTime = 17327,
			/// <exclude/>
			EditStatus = 5744,
			/// <exclude/>
			FromDate = 5739,
			/// <exclude/>
			LockedByProcessNo = 5745,
			/// <exclude/>
			ToDate = 5740,
			/// <exclude/>
			YearAndPeriod = 5738
		}
		/// <exclude/>
		public enum StockBalance
		{
			/// <exclude/>
			AdministrationTime = 5839,
			/// <exclude/>
			AggregationLevel = 6330,
			/// <exclude/>
			AssembleTime = 6272,
			/// <exclude/>
			Available = 4342,
			/// <exclude/>
			AvailableInStock = 15956,
			/// <exclude/>
			AvailableToPick = 12709,
			/// <exclude/>
			ChangedByUser = 2796,
			/// <exclude/>
			ChangedDate = 2794,
			/// <exclude/>
			ChangedTime = 2795,
			/// <exclude/>
			Checksum = 2800,
			/// <exclude/>
			ConfirmedBySupplier = 6312,
			/// <exclude/>
			CountableQuantity = 6752,
			/// <exclude/>
			CountDate = 2790,
			/// <exclude/>
			CountDifference = 4579,
			/// <exclude/>
			CountedBy = 2791,
			/// <exclude/>
			CountedQuantity = 2789,
			/// <exclude/>
			CountGroup = 2788,
			/// <exclude/>
			CountWeek = 5635,
			/// <exclude/>
			CreatedByUser = 17193,
			/// <exclude/>
			CreatedDate = 17191,
			/// <exclude/>
			CreatedTime = 17192,
			/// <exclude/>
			CreditExpectedLoss = 4555,
			/// <exclude/>
			CreditInHireOrder = 4551,
			/// <exclude/>
			CreditInLoanOrder = 4553,
			/// <exclude/>
			CreditInOrder = 4549,
			/// <exclude/>
			CreditInOrderToProduction = 4557,
			/// <exclude/>
			CreditInProduction = 4561,
			/// <exclude/>
			CreditInPurchase = 4559,
			/// <exclude/>
			DaysSpecified = 6320,
			/// <exclude/>
			Decrease = 4565,
			/// <exclude/>
			DecreaseOutsideLeadTime = 6556,
			/// <exclude/>
			DecreaseWithinLeadTime = 6357,
			/// <exclude/>
			DisassembleTime = 6273,
			/// <exclude/>
			EconomicPurchaseQuantity = 5860,
			/// <exclude/>
			EconomicPurchaseQuantityInDays = 5861,
			/// <exclude/>
			EditStatus = 2797,
			/// <exclude/>
			ExpectedArrivalDate = 5849,
			/// <exclude/>
			ExpectedArrivalWeek = 5850,
			/// <exclude/>
			ExpectedLoss = 4554,
			/// <exclude/>
			FifoPriceDomestic = 6377,
			/// <exclude/>
			Finished = 8601,
			/// <exclude/>
			Free1 = 8724,
			/// <exclude/>
			Free2 = 8725,
			/// <exclude/>
			Free3 = 8726,
			/// <exclude/>
			Free4 = 8727,
			/// <exclude/>
			FromDate = 5042,
			/// <exclude/>
			FromWeek = 5638,
			/// <exclude/>
			GoodsOutrate = 5834,
			/// <exclude/>
			GoodsOutSincePurchaseSuggestion = 5848,
			/// <exclude/>
			Hired = 2778,
			/// <exclude/>
			Increase = 4564,
			/// <exclude/>
			IncreaseOutsideLeadTime = 6557,
			/// <exclude/>
			IncreaseWithinLeadTime = 6517,
			/// <exclude/>
			InHireOrder = 4550,
			/// <exclude/>
			InLoanOrder = 4552,
			/// <exclude/>
			InOrder = 4548,
			/// <exclude/>
			InOrderToProduction = 4556,
			/// <exclude/>
			InProduction = 4560,
			/// <exclude/>
			InPurchase = 4558,
			/// <exclude/>
			InStockNow = 17664,
			/// <exclude/>
			InStockTransferFrom = 4563,
			/// <exclude/>
			InStockTransferTo = 4562,
			/// <exclude/>
			LastFifoPrice = 14498,
			/// <exclude/>
			LastInvoiceDate = 3734,
			/// <exclude/>
			LastInvoiceWeek = 5637,
			/// <exclude/>
			LastPurchaseQuantity = 3732,
			/// <exclude/>
			LastSerialNo = 4767,
			/// <exclude/>
			LastShipmentNo = 4335,
			/// <exclude/>
			LeadTime = 5840,
			/// <exclude/>
			Loaned = 2780,
			/// <exclude/>
			LockedByProcessNo = 2798,
			/// <exclude/>
			MaxStock = 2787,
			/// <exclude/>
			MaxStockInDays = 5837,
			/// <exclude/>
			MemoFileName = 14497,
			/// <exclude/>
			MinStock = 2786,
			/// <exclude/>
			MinStockInDays = 5836,
			/// <exclude/>
			NetExpectedLoss = 2781,
			/// <exclude/>
			NetInHireOrder = 2777,
			/// <exclude/>
			NetInLoanOrder = 2779,
			/// <exclude/>
			NetInOrder = 2776,
			/// <exclude/>
			NetInOrderToProduction = 2782,
			/// <exclude/>
			NetInProduction = 2784,
			/// <exclude/>
			NetInPurchase = 2783,
			/// <exclude/>
			NetInStockTransfer = 2785,
			/// <exclude/>
			NetStockChange = 4566,
			/// <exclude/>
			NormalLocation = 2774,
			/// <exclude/>
			NormalSupplierNo = 2773,
			/// <exclude/>
			OrderDate = 3733,
			/// <exclude/>
			OrderingMethod = 6329,
			/// <exclude/>
			OrderWeek = 5636,
			/// <exclude/>
			PhysicalStock = 6376,
			/// <exclude/>
			PhysicalStockValueDomestic = 6378,
			/// <exclude/>
			PickedWithoutReservation = 12708,
			/// <exclude/>
			PointOfPurchase = 5851,
			/// <exclude/>
			PointOfPurchaseInDays = 5852,
			/// <exclude/>
			PositivePhysicalStock = 6685,
			/// <exclude/>
			PositivePhysicalStockValueDomestic = 6684,
			/// <exclude/>
			PreviousCountDate = 5051,
			/// <exclude/>
			PreviousCountedBy = 5052,
			/// <exclude/>
			PreviousCountedQuantity = 5050,
			/// <exclude/>
			PreviousCountWeek = 5640,
			/// <exclude/>
			PrinterSetupNo = 7041,
			/// <exclude/>
			ProductionTime = 11935,
			/// <exclude/>
			ProductNo = 2770,
			/// <exclude/>
			PurchaseInterval = 5845,
			/// <exclude/>
			PurchaseOrProductionNotReceived = 15957,
			/// <exclude/>
			PurchaseProcessing = 5864,
			/// <exclude/>
			PurchaseSuggestionDate = 5846,
			/// <exclude/>
			PurchaseSuggestionWeek = 5847,
			/// <exclude/>
			RealisedStock = 2775,
			/// <exclude/>
			RealisedStockValueDomestic = 3730,
			/// <exclude/>
			ReservationsOutsideLeadTime = 3723,
			/// <exclude/>
			ReservationsWithinLeadTime = 6558,
			/// <exclude/>
			Reserved = 15960,
			/// <exclude/>
			ReservedFromInflow = 15961,
			/// <exclude/>
			ReservedFromStock = 3724,
			/// <exclude/>
			Rounding = 5862,
			/// <exclude/>
			RoundingInDays = 5863,
			/// <exclude/>
			RoundingMethod = 6331,
			/// <exclude/>
			SentFromSupplier = 6313,
			/// <exclude/>
			StockBalanceStatus = 6753,
			/// <exclude/>
			StockIncludingChanges = 6463,
			/// <exclude/>
			StockIncludingChangesInDays = 6464,
			/// <exclude/>
			StockInformation1 = 8722,
			/// <exclude/>
			StockInformation2 = 8723,
			/// <exclude/>
			StockInsideLeadTime = 5843,
			/// <exclude/>
			StockInsideLeadTimeInDays = 5844,
			/// <exclude/>
			StockValueLastFifo = 14499,
			/// <exclude/>
			ToDate = 5043,
			/// <exclude/>
			TotalLeadTime = 5842,
			/// <exclude/>
			ToWeek = 5639,
			/// <exclude/>
			TransportTime = 5841,
			/// <exclude/>
			UnrealisedStockIncrease = 5004,
			/// <exclude/>
			WarehouseNo = 2771
		}
		/// <exclude/>
		public enum StockChange
		{
			/// <exclude/>
			AccumulatedDecreaseOutsideLeadTime = 6547,
			/// <exclude/>
			AccumulatedIncrease = 6525,
			/// <exclude/>
			AccumulatedReservationsOutsideLeadTime = 6554,
			/// <exclude/>
			ChangedByUser = 2863,
			/// <exclude/>
			ChangedDate = 2861,
			/// <exclude/>
			ChangedTime = 2862,
			/// <exclude/>
			Checksum = 2867,
			/// <exclude/>
			ClosingStock = 4725,
			/// <exclude/>
			ConfirmedBySupplier = 6314,
			/// <exclude/>
			CreatedByUser = 17196,
			/// <exclude/>
			CreatedDate = 17194,
			/// <exclude/>
			CreatedTime = 17195,
			/// <exclude/>
			CreditExpectedLoss = 4537,
			/// <exclude/>
			CreditInHireOrder = 4533,
			/// <exclude/>
			CreditInLoanOrder = 4535,
			/// <exclude/>
			CreditInOrder = 4531,
			/// <exclude/>
			CreditInOrderToProduction = 4539,
			/// <exclude/>
			CreditInProduction = 4543,
			/// <exclude/>
			CreditInPurchase = 4541,
			/// <exclude/>
			Decrease = 4547,
			/// <exclude/>
			DecreaseOutsideLeadTime = 6552,
			/// <exclude/>
			DecreaseWithinLeadTime = 6559,
			/// <exclude/>
			DeliveryDate = 2849,
			/// <exclude/>
			DeliveryWeek = 5641,
			/// <exclude/>
			EditStatus = 2864,
			/// <exclude/>
			ExpectedLoss = 4536,
			/// <exclude/>
			ExpectedStockValue = 5893,
			/// <exclude/>
			Increase = 4546,
			/// <exclude/>
			InHireOrder = 4532,
			/// <exclude/>
			InLoanOrder = 4534,
			/// <exclude/>
			InOrder = 4530,
			/// <exclude/>
			InOrderToProduction = 4538,
			/// <exclude/>
			InProduction = 4542,
			/// <exclude/>
			InPurchase = 4540,
			/// <exclude/>
			InStockTransferFrom = 4545,
			/// <exclude/>
			InStockTransferTo = 4544,
			/// <exclude/>
			LockedByProcessNo = 2865,
			/// <exclude/>
			NetExpectedLoss = 2856,
			/// <exclude/>
			NetInHireOrder = 2852,
			/// <exclude/>
			NetInLoanOrder = 2854,
			/// <exclude/>
			NetInOrder = 2851,
			/// <exclude/>
			NetInOrderToProduction = 2857,
			/// <exclude/>
			NetInProduction = 2859,
			/// <exclude/>
			NetInPurchase = 2858,
			/// <exclude/>
			NetInStockTransfer = 2860,
			/// <exclude/>
			NetStockChange = 2850,
			/// <exclude/>
			PhysicalStockBalanceCb = 13874,
			/// <exclude/>
			PhysicalStockBalanceOb = 10961,
			/// <exclude/>
			ProductNo = 2847,
			/// <exclude/>
			RealisedYearAndWeek = 5894,
			/// <exclude/>
			ReservationsOutsideLeadTime = 6553,
			/// <exclude/>
			SentFromSupplier = 6315,
			/// <exclude/>
			WarehouseNo = 2848
		}
		/// <exclude/>
		public enum StringCompanyVariable
		{
			/// <exclude/>
			ChangedByUser = 10774,
			/// <exclude/>
			ChangedDate = 10772,
			/// <exclude/>
			ChangedTime = 10773,
			/// <exclude/>
			Checksum = 10778,
			/// <exclude/>
			CreatedByUser = 17373,
			/// <exclude/>
			CreatedDate = 17371,
			/// <exclude/>
			CreatedTime = 17372,
			/// <exclude/>
			EditStatus = 10775,
			/// <exclude/>
			LockedByProcessNo = 10776,
			/// <exclude/>
			Namespace = 10768,
			/// <exclude/>
			Value1 = 10770,
			/// <exclude/>
			Value2 = 10771,
			/// <exclude/>
			VariableName = 10769
		}
		/// <exclude/>
		public enum StringSystemVariable
		{
			/// <exclude/>
			ChangedByUser = 10721,
			/// <exclude/>
			ChangedDate = 10719,
			/// <exclude/>
			ChangedTime = 10720,
			/// <exclude/>
			Checksum = 10725,
			/// <exclude/>
			CreatedByUser = 16695,
			/// <exclude/>
			CreatedDate = 16693,
			/// <exclude/>
			CreatedTime = 16694,
			/// <exclude/>
			EditStatus = 10722,
			/// <exclude/>
			LockedByProcessNo = 10723,
			/// <exclude/>
			Namespace = 10715,
			/// <exclude/>
			Value1 = 10717,
			/// <exclude/>
			Value2 = 10718,
			/// <exclude/>
			VariableName = 10716
		}
		/// <exclude/>
		public enum Structure
		{
			/// <exclude/>
			AccountSet = 15368,
			/// <exclude/>
			ChangedByUser = 2704,
			/// <exclude/>
			ChangedDate = 2702,
			/// <exclude/>
			ChangedTime = 2703,
			/// <exclude/>
			Checksum = 2708,
			/// <exclude/>
			CreatedByUser = 17145,
			/// <exclude/>
			CreatedDate = 17143,
			/// <exclude/>
			CreatedTime = 17144,
			/// <exclude/>
			EditStatus = 2705,
			/// <exclude/>
			FontName = 3675,
			/// <exclude/>
			FontSize = 3676,
			/// <exclude/>
			FontStyle = 3677,
			/// <exclude/>
			Free1 = 11265,
			/// <exclude/>
			Free2 = 11266,
			/// <exclude/>
			Free3 = 11267,
			/// <exclude/>
			Free4 = 11268,
			/// <exclude/>
			FromDate = 12803,
			/// <exclude/>
			FromWeek = 12804,
			/// <exclude/>
			Group1 = 12815,
			/// <exclude/>
			Group10 = 12824,
			/// <exclude/>
			Group11 = 12825,
			/// <exclude/>
			Group12 = 12826,
			/// <exclude/>
			Group2 = 12816,
			/// <exclude/>
			Group3 = 12817,
			/// <exclude/>
			Group4 = 12818,
			/// <exclude/>
			Group5 = 12819,
			/// <exclude/>
			Group6 = 12820,
			/// <exclude/>
			Group7 = 12821,
			/// <exclude/>
			Group8 = 12822,
			/// <exclude/>
			Group9 = 12823,
			/// <exclude/>
			Id = 2698,
			/// <exclude/>
			Information1 = 12807,
			/// <exclude/>
			Information2 = 12808,
			/// <exclude/>
			Information3 = 12809,
			/// <exclude/>
			Information4 = 12810,
			/// <exclude/>
			Information5 = 12811,
			/// <exclude/>
			Information6 = 12812,
			/// <exclude/>
			Information7 = 12813,
			/// <exclude/>
			Information8 = 12814,
			/// <exclude/>
			LineFlags = 3678,
			/// <exclude/>
			LineNo = 2695,
			/// <exclude/>
			LockedByProcessNo = 2706,
			/// <exclude/>
			MemoFileName = 13774,
			/// <exclude/>
			OrgUnit1 = 11269,
			/// <exclude/>
			OrgUnit10 = 11278,
			/// <exclude/>
			OrgUnit11 = 11279,
			/// <exclude/>
			OrgUnit12 = 11280,
			/// <exclude/>
			OrgUnit2 = 11270,
			/// <exclude/>
			OrgUnit3 = 11271,
			/// <exclude/>
			OrgUnit4 = 11272,
			/// <exclude/>
			OrgUnit5 = 11273,
			/// <exclude/>
			OrgUnit6 = 11274,
			/// <exclude/>
			OrgUnit7 = 11275,
			/// <exclude/>
			OrgUnit8 = 11276,
			/// <exclude/>
			OrgUnit9 = 11277,
			/// <exclude/>
			OverriddenDescription = 2697,
			/// <exclude/>
			ProcessingMethod1 = 6549,
			/// <exclude/>
			ProcessingMethod2 = 4949,
			/// <exclude/>
			ProcessingMethod3 = 6550,
			/// <exclude/>
			ProcessingMethod4 = 6560,
			/// <exclude/>
			ProcessingMethod5 = 6561,
			/// <exclude/>
			ProductNo = 2694,
			/// <exclude/>
			ProductProcessingMethodNo = 16306,
			/// <exclude/>
			ProductType1 = 6109,
			/// <exclude/>
			ProductType2 = 6110,
			/// <exclude/>
			ProductType3 = 6111,
			/// <exclude/>
			ProductType4 = 6112,
			/// <exclude/>
			QuantityPerStructure = 2699,
			/// <exclude/>
			RawMaterial = 16450,
			/// <exclude/>
			SortSequenceNo = 2701,
			/// <exclude/>
			StructureWeight = 6400,
			/// <exclude/>
			SubProductNo = 2696,
			/// <exclude/>
			TaxAndAccountingGroup = 15367,
			/// <exclude/>
			ToDate = 12805,
			/// <exclude/>
			ToWeek = 12806,
			/// <exclude/>
			TransactionInformation1 = 6115,
			/// <exclude/>
			TransactionInformation2 = 6116,
			/// <exclude/>
			TransactionInformation3 = 7080,
			/// <exclude/>
			TransactionInformation4 = 7081,
			/// <exclude/>
			WarehouseNo = 13773
		}
		/// <exclude/>
		public enum SupplierBalance
		{
			/// <exclude/>
			AgeDistribution1 = 2265,
			/// <exclude/>
			AgeDistribution2 = 2266,
			/// <exclude/>
			AgeDistribution3 = 2267,
			/// <exclude/>
			AgeDistribution4 = 2268,
			/// <exclude/>
			AgeDistribution5 = 2269,
			/// <exclude/>
			AgeDistribution6 = 2270,
			/// <exclude/>
			CbDomestic = 1438,
			/// <exclude/>
			CbInCurrency = 1442,
			/// <exclude/>
			CbInCurrency2 = 14961,
			/// <exclude/>
			CbPurchase = 1445,
			/// <exclude/>
			CbQuantity = 2242,
			/// <exclude/>
			ChangedByUser = 1448,
			/// <exclude/>
			ChangedDate = 1446,
			/// <exclude/>
			ChangedTime = 1447,
			/// <exclude/>
			Checksum = 1452,
			/// <exclude/>
			CreatedByUser = 16911,
			/// <exclude/>
			CreatedDate = 16909,
			/// <exclude/>
			CreatedTime = 16910,
			/// <exclude/>
			CreditCbDomestic = 5359,
			/// <exclude/>
			CreditCbInCurrency = 5367,
			/// <exclude/>
			CreditCbInCurrency2 = 14963,
			/// <exclude/>
			CreditCbPurchase = 5385,
			/// <exclude/>
			CreditCbQuantity = 5375,
			/// <exclude/>
			CreditFlowDomestic = 4656,
			/// <exclude/>
			CreditFlowInCurrency = 4658,
			/// <exclude/>
			CreditFlowInCurrency2 = 14958,
			/// <exclude/>
			CreditFlowQuantity = 4660,
			/// <exclude/>
			CreditObDomestic = 5354,
			/// <exclude/>
			CreditObInCurrency = 5362,
			/// <exclude/>
			CreditObInCurrency2 = 14954,
			/// <exclude/>
			CreditObPurchase = 5378,
			/// <exclude/>
			CreditObQuantity = 5370,
			/// <exclude/>
			CreditPurchase = 5381,
			/// <exclude/>
			DebitCbDomestic = 5358,
			/// <exclude/>
			DebitCbInCurrency = 5366,
			/// <exclude/>
			DebitCbInCurrency2 = 14962,
			/// <exclude/>
			DebitCbPurchase = 5384,
			/// <exclude/>
			DebitCbQuantity = 5374,
			/// <exclude/>
			DebitFlowDomestic = 4655,
			/// <exclude/>
			DebitFlowInCurrency = 4657,
			/// <exclude/>
			DebitFlowInCurrency2 = 14957,
			/// <exclude/>
			DebitFlowQuantity = 4659,
			/// <exclude/>
			DebitObDomestic = 5353,
			/// <exclude/>
			DebitObInCurrency = 5361,
			/// <exclude/>
			DebitObInCurrency2 = 14953,
			/// <exclude/>
			DebitObPurchase = 5377,
			/// <exclude/>
			DebitObQuantity = 5369,
			/// <exclude/>
			DebitPurchase = 5380,
			/// <exclude/>
			EditStatus = 1449,
			/// <exclude/>
			FlowDomestic = 1437,
			/// <exclude/>
			FlowInCurrency = 1441,
			/// <exclude/>
			FlowInCurrency2 = 14956,
			/// <exclude/>
			FlowQuantity = 2241,
			/// <exclude/>
			LockedByProcessNo = 1450,
			/// <exclude/>
			NotDue = 2264,
			/// <exclude/>
			ObDomestic = 1436,
			/// <exclude/>
			ObInCurrency = 1440,
			/// <exclude/>
			ObInCurrency2 = 14952,
			/// <exclude/>
			ObPurchase = 1443,
			/// <exclude/>
			ObQuantity = 2240,
			/// <exclude/>
			Period = 1432,
			/// <exclude/>
			Purchase = 1444,
			/// <exclude/>
			SumCreditCbDomestic = 5357,
			/// <exclude/>
			SumCreditCbInCurrency = 5365,
			/// <exclude/>
			SumCreditCbInCurrency2 = 14960,
			/// <exclude/>
			SumCreditCbPurchase = 5383,
			/// <exclude/>
			SumCreditCbQuantity = 5373,
			/// <exclude/>
			SumCreditFlowDomestic = 5387,
			/// <exclude/>
			SumCreditFlowInCurrency = 5389,
			/// <exclude/>
			SumCreditFlowInCurrency2 = 14965,
			/// <exclude/>
			SumCreditFlowQuantity = 5391,
			/// <exclude/>
			SumCreditObDomestic = 5386,
			/// <exclude/>
			SumCreditObInCurrency = 5388,
			/// <exclude/>
			SumCreditObInCurrency2 = 14964,
			/// <exclude/>
			SumCreditObPurchase = 5392,
			/// <exclude/>
			SumCreditObQuantity = 5390,
			/// <exclude/>
			SumCreditPurchase = 5393,
			/// <exclude/>
			SumDebitCbDomestic = 5356,
			/// <exclude/>
			SumDebitCbInCurrency = 5364,
			/// <exclude/>
			SumDebitCbInCurrency2 = 14959,
			/// <exclude/>
			SumDebitCbPurchase = 5382,
			/// <exclude/>
			SumDebitCbQuantity = 5372,
			/// <exclude/>
			SumDebitFlowDomestic = 5355,
			/// <exclude/>
			SumDebitFlowInCurrency = 5363,
			/// <exclude/>
			SumDebitFlowInCurrency2 = 14955,
			/// <exclude/>
			SumDebitFlowQuantity = 5371,
			/// <exclude/>
			SumDebitObDomestic = 5352,
			/// <exclude/>
			SumDebitObInCurrency = 5360,
			/// <exclude/>
			SumDebitObInCurrency2 = 14951,
			/// <exclude/>
			SumDebitObPurchase = 5376,
			/// <exclude/>
			SumDebitObQuantity = 5368,
			/// <exclude/>
			SumDebitPurchase = 5379,
			/// <exclude/>
			SupplierNo = 1433,
			/// <exclude/>
			Year = 1431
		}
		/// <exclude/>
		public enum SupplierTransaction
		{
			/// <exclude/>
			AccountingYearAndPeriod = 11021,
			/// <exclude/>
			AdditionalText = 5823,
			/// <exclude/>
			AmountDomestic = 1385,
			/// <exclude/>
			AmountInCurrency = 1383,
			/// <exclude/>
			AmountInCurrency2 = 14312,
			/// <exclude/>
			AmountInEuro = 7740,
			/// <exclude/>
			ApprovalOfficial = 1398,
			/// <exclude/>
			AttestationVoucherNo = 6462,
			/// <exclude/>
			AuditNo = 1371,
			/// <exclude/>
			AuthorisationDate1 = 1399,
			/// <exclude/>
			AuthorisationDate2 = 1400,
			/// <exclude/>
			BankAccount = 5824,
			/// <exclude/>
			BankAccountLineNo = 11454,
			/// <exclude/>
			BankNo = 11453,
			/// <exclude/>
			CashAmountDomestic = 4968,
			/// <exclude/>
			CashAmountInCurrency = 4967,
			/// <exclude/>
			CashAmountInEuro = 7749,
			/// <exclude/>
			CashDueDate = 4966,
			/// <exclude/>
			ChangedByUser = 1414,
			/// <exclude/>
			ChangedDate = 1412,
			/// <exclude/>
			ChangedTime = 1413,
			/// <exclude/>
			Checksum = 1418,
			/// <exclude/>
			Cid = 1397,
			/// <exclude/>
			ControlStatus = 3546,
			/// <exclude/>
			CountryNo = 17532,
			/// <exclude/>
			CreatedByUser = 16905,
			/// <exclude/>
			CreatedDate = 16903,
			/// <exclude/>
			CreatedTime = 16904,
			/// <exclude/>
			Credit = 4813,
			/// <exclude/>
			CreditAmountDomestic = 4634,
			/// <exclude/>
			CreditAmountInCurrency = 4630,
			/// <exclude/>
			CreditAmountInEuro = 7742,
			/// <exclude/>
			CreditedAmountDomestic = 8473,
			/// <exclude/>
			CreditOutstandingAmountDomestic = 4636,
			/// <exclude/>
			CreditOutstandingAmountInCurrency = 4632,
			/// <exclude/>
			CreditOutstandingAmountInEuro = 7745,
			/// <exclude/>
			CreditQuantity = 4640,
			/// <exclude/>
			CrossAccountNo = 4367,
			/// <exclude/>
			CrossAccountType = 4366,
			/// <exclude/>
			CrossReference = 1392,
			/// <exclude/>
			CurrencyCorrectionAmount = 11926,
			/// <exclude/>
			CurrencyCorrectionDate = 11928,
			/// <exclude/>
			CurrencyCorrectionExchangeRate = 11925,
			/// <exclude/>
			CurrencyCorrectionRunNo = 11929,
			/// <exclude/>
			CurrencyNo = 1381,
			/// <exclude/>
			CurrencyNo2 = 14310,
			/// <exclude/>
			Date1 = 12775,
			/// <exclude/>
			Date2 = 12776,
			/// <exclude/>
			DebitAmountDomestic = 4633,
			/// <exclude/>
			DebitAmountInCurrency = 4629,
			/// <exclude/>
			DebitAmountInEuro = 7741,
			/// <exclude/>
			DebitOutstandingAmountDomestic = 4635,
			/// <exclude/>
			DebitOutstandingAmountInCurrency = 4631,
			/// <exclude/>
			DebitOutstandingAmountInEuro = 7744,
			/// <exclude/>
			DebitQuantity = 4639,
			/// <exclude/>
			DeductCurrencyNo = 11455,
			/// <exclude/>
			DeliveryAssociateNo = 8925,
			/// <exclude/>
			DueDate = 1387,
			/// <exclude/>
			EditStatus = 1415,
			/// <exclude/>
			EftBankFeeCode = 6636,
			/// <exclude/>
			EftCurrencyCode = 6635,
			/// <exclude/>
			EftDeclarationCode = 6637,
			/// <exclude/>
			EftFormType = 15464,
			/// <exclude/>
			EftPaymentMethod = 6638,
			/// <exclude/>
			ErrorMessage = 1411,
			/// <exclude/>
			EstimatedPayDate = 1395,
			/// <exclude/>
			ExchangeRate = 1382,
			/// <exclude/>
			ExchangeRate2 = 14311,
			/// <exclude/>
			ExchangeRateAgainstDomesticCurrency = 11456,
			/// <exclude/>
			ExternalReference1 = 12773,
			/// <exclude/>
			ExternalReference2 = 12774,
			/// <exclude/>
			ExternalReference3 = 12797,
			/// <exclude/>
			FixedAmountDomestic = 6247,
			/// <exclude/>
			FixedAmountInCurrency = 6246,
			/// <exclude/>
			FixedAmountInEuro = 7751,
			/// <exclude/>
			Free1 = 9157,
			/// <exclude/>
			Free2 = 9158,
			/// <exclude/>
			Free3 = 9159,
			/// <exclude/>
			Free4 = 9160,
			/// <exclude/>
			GeneralLedgerAccountNo = 1410,
			/// <exclude/>
			GiroNoCheckSum = 10497,
			/// <exclude/>
			InvoiceAmountInCurrency = 4490,
			/// <exclude/>
			InvoiceNo = 1389,
			/// <exclude/>
			LastCurrencyCorrectionAmount = 11965,
			/// <exclude/>
			LockedByProcessNo = 1416,
			/// <exclude/>
			MemoFileName = 4368,
			/// <exclude/>
			OrderNo = 3366,
			/// <exclude/>
			OrgUnit1 = 1402,
			/// <exclude/>
			OrgUnit10 = 9435,
			/// <exclude/>
			OrgUnit11 = 9436,
			/// <exclude/>
			OrgUnit12 = 9437,
			/// <exclude/>
			OrgUnit2 = 1403,
			/// <exclude/>
			OrgUnit3 = 1404,
			/// <exclude/>
			OrgUnit4 = 1405,
			/// <exclude/>
			OrgUnit5 = 1406,
			/// <exclude/>
			OrgUnit6 = 1407,
			/// <exclude/>
			OrgUnit7 = 9432,
			/// <exclude/>
			OrgUnit8 = 9433,
			/// <exclude/>
			OrgUnit9 = 9434,
			/// <exclude/>
			Origin = 1408,
			/// <exclude/>
			OriginalRunNo = 1409,
			/// <exclude/>
			OutstandingAmountDomestic = 1386,
			/// <exclude/>
			OutstandingAmountInCurrency = 1384,
			/// <exclude/>
			OutstandingAmountInEuro = 7743,
			/// <exclude/>
			OutstandingCashAmountDomestic = 7864,
			/// <exclude/>
			OutstandingCashAmountInCurrency = 7862,
			/// <exclude/>
			OutstandingCashAmountInEuro = 7863,
			/// <exclude/>
			PaidLast = 1388,
			/// <exclude/>
			PaidStatus = 1393,
			/// <exclude/>
			PartPaymentDomestic = 4970,
			/// <exclude/>
			PartPaymentInCurrency = 4969,
			/// <exclude/>
			PartPaymentInEuro = 7750,
			/// <exclude/>
			PaymentMethod = 10546,
			/// <exclude/>
			PaymentNo = 6964,
			/// <exclude/>
			PaymentTerms = 4965,
			/// <exclude/>
			Period = 1378,
			/// <exclude/>
			PeriodBatchNo = 10548,
			/// <exclude/>
			PictureFileName = 9155,
			/// <exclude/>
			PreviousVoucherNo = 6256,
			/// <exclude/>
			Priority = 1394,
			/// <exclude/>
			Purchases = 1390,
			/// <exclude/>
			Quantity = 2274,
			/// <exclude/>
			Reference = 1391,
			/// <exclude/>
			RemittanceRunNo = 1401,
			/// <exclude/>
			Remitted = 1396,
			/// <exclude/>
			RemittedCurrencyAmount = 12256,
			/// <exclude/>
			RunningTotalDomestic = 11005,
			/// <exclude/>
			RunningTotalInCurrency = 12235,
			/// <exclude/>
			ScanDocumentNo = 11172,
			/// <exclude/>
			ScanStatus = 11173,
			/// <exclude/>
			SupplierNo = 1372,
			/// <exclude/>
			TemporaryTransaction = 7196,
			/// <exclude/>
			Text = 1380,
			/// <exclude/>
			TransactionStatus = 6630,
			/// <exclude/>
			Unit = 10547,
			/// <exclude/>
			UpdatedBatchNo = 10954,
			/// <exclude/>
			UpdatedVoucherLineNo = 10955,
			/// <exclude/>
			ValueDate = 1376,
			/// <exclude/>
			VatAmountDomestic = 6673,
			/// <exclude/>
			GalbemexId = 11171,
			/// <exclude/>
			VoucherDate = 1375,
			/// <exclude/>
			VoucherGroup1 = 6164,
			/// <exclude/>
			VoucherGroup2 = 6165,
			/// <exclude/>
			VoucherJournalNo = 1370,
			/// <exclude/>
			VoucherNo = 1374,
			/// <exclude/>
			VoucherType = 1379,
			/// <exclude/>
			WebPage = 9156,
			/// <exclude/>
			WriteOffVarianceCashDiscountDomestic = 8624,
			/// <exclude/>
			WriteOffVarianceCashDiscountInCurrency = 8622,
			/// <exclude/>
			WriteOffVarianceCashDiscountInEuro = 8623,
			/// <exclude/>
			WriteOffVarianceCashDiscountPercent = 8625,
			/// <exclude/>
			Year = 1377
		}
	}
}
