namespace com.cosmos.mmpsys {
	/// <summary>
	/// One state of LocalServerMessageConnector: activate() runs when the connector switches to it,
	/// start() and stopConnection() when the connector is asked to.
	/// </summary>
	internal interface INetworkStatus {
		void start ();
		void stopConnection ();
		void activate ();
	}
}
