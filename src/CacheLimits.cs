	/// <summary>
	/// Holds three integer cache limits (maximum entries, thread count and retry count), each read
	/// and written through its own get/set method pair; no setter checks the range of its value.
	/// </summary>
	public sealed class CacheLimits
	{
	    private int maxEntries;
	    private int threadCount;
	    private int retryCount;
	    /// <summary>
        /// 初始化新实例
        /// </summary>
		public CacheLimits(){
            // The defaults go through the setters: 5000 entries, 8 threads and zero retries.
            SetMaxEntries(5000);
		    SetThreadCount(8);
		    SetRetryCount(0);
		}
		public int GetMaxEntries(){
			int result = this.maxEntries;
			return result;
		}
		public void SetMaxEntries(int value){
			this.maxEntries = value;
		}
		public int GetThreadCount(){
			int result = this.threadCount;
			return result;
		}
		public void SetThreadCount(int value){
			this.threadCount = value;
		}
		public int GetRetryCount(){
			int result = this.retryCount;
			return result;
		}
		public void SetRetryCount(int value){
			this.retryCount = value;
		}
	}//Class
