namespace ICSharpCode.SharpZipLib.Core
{
	using System;
	
	// Scanning support
	
	/// <summary>
	/// Event arguments used by scan operations.
	/// </summary>
	public class ScanEventArgs : EventArgs
	{
		#region Constructors
		
		/// <summary>
		/// Initialise a new instance of <see cref="ScanEventArgs"></see>
		/// </summary>
		/// <param name="name">The file or directory name.</param>
		public ScanEventArgs(string name)
		{
			// The name is stored as given. Null is not rejected.
			name_ = name;
		}
		
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating whether scanning should continue or not.
		/// </summary>
		public bool ContinueRunning {
			set { continueRunning_ = value; }
		}
		#endregion Properties
		
		#region Instance Fields
		string name_;
		/// <summary>
		/// Not set in the constructor, so it starts false.
		/// </summary>
		bool continueRunning_;
		#endregion Instance Fields
	}
	
	/// <summary>
	/// Event arguments during processing of a single file or directory.
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		#region Constructors
		/// <summary>
		/// Initialise a new instance of <see cref="ProgressEventArgs"/>
		/// </summary>
		/// <param name="name">The file or directory name</param>
		/// <param name="processed">The total number of bytes processed so far</param>
		/// <param name="target">The total number of bytes to process</param>
		public ProgressEventArgs(string name, long processed, long target)
		{
			name_ = name;
			// processed and target are stored unchecked. Nothing requires processed to be at most
			// target, or either to be non-negative.
			processed_ = processed;
			target_ = target;
		}
		
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating wether scanning should continue or not.
		/// </summary>
		public bool ContinueRunning {
			set { continueRunning_ = value; }
		}
		#endregion Properties
		
		#region Instance Fields
		string name_;
		long processed_;
		long target_;
		/// <summary>
		/// Not set in the constructor, so it starts false.
		/// </summary>
		bool continueRunning_;
		#endregion Instance Fields
	}
	
	/// <summary>
	/// Event arguments for scanning operations.
	/// </summary>
	public class ScanFailureEventArgs : EventArgs
	{
		#region Constructors
		/// <summary>
		/// Initialise a new instance of <see cref="ScanFailureEventArgs"/>
		/// </summary>
		/// <param name="name">The name to apply.</param>
		/// <param name="e">The exception to use.</param>
		public ScanFailureEventArgs(string name, Exception e)
		{
			name_ = name;
			exception_ = e;
			// Unlike the other two event types, this one starts with continueRunning_ true. A
			// handler must set ContinueRunning to false to change it.
			continueRunning_ = true;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets a value indicating wether scanning should continue or not.
		/// </summary>
		public bool ContinueRunning {
			set { continueRunning_ = value; }
		}
		#endregion Properties
		
		#region Instance Fields
		string name_;
		Exception exception_;
		bool continueRunning_;
		
		#endregion Instance Fields
	}
}
