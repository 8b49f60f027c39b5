namespace DeviceDriver.Types
{
	/// <summary>
	/// Intern used structure for logging Transactions
	/// </summary>
	internal struct tValue_Transactions
	{
		/// <summary>
		/// The constructor parameters call this the low word and num the high word of a
		/// transaction.
		/// </summary>
		private short low;
		private short num;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="low">the transaction low word</param>
		/// <param name="num">the transaction high word</param>
		internal tValue_Transactions(short low, short num)
		{
			this.low = low;
			this.num = num;
		}
	}

	/// <summary>
	/// Intern used structure for logging Transactions
	/// </summary>
	internal struct tTransaction
	{
		/// <summary>
		/// This is one logged exchange, holding slot, index and command number together with its
		/// request and reply data items.
		/// </summary>
		private int slot;
		private int index;
		private int cmd_number;
		private Types.tValue_DataItems Request;
		private Types.tValue_DataItems Reply;

		internal tTransaction(int slot,
							  int index, 
							  int cmd_number, 
							  Types.tValue_DataItems Request, 
							  Types.tValue_DataItems Reply)
		{
			this.slot	    = slot;
			this.index	    = index;
			this.cmd_number	= cmd_number;
			this.Request    = Request;
			this.Reply	    = Reply;
		}
	}
}
