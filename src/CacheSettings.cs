/// <summary>
/// Holds four integer settings, each read through a parameterless overload and set through a
/// one-argument overload of the same name, with no range checks; the constructor starts capacity
/// and timeout at 4000, batch size at 5 and concurrency at 1.
/// </summary>
public sealed class CacheSettings {
	
	private int capacity;

	
	private int batchSize;

	
	private int concurrency;

	
	private int timeout;

	
	public CacheSettings() {
		Capacity(4000);
		BatchSize(5);
		Concurrency(1);
		Timeout(4000);
	}

	
	public int Capacity() {
		return capacity;
	}

	
	public void Capacity(int value) {
		capacity = value;
	}

	
	public int BatchSize() {
		return batchSize;
	}

	
	public void BatchSize(int value) {
		batchSize = value;
	}

	
	public int Concurrency() {
		return concurrency;
	}

	
	public void Concurrency(int value) {
		concurrency = value;
	}

	
	public int Timeout() {
		return timeout;
	}

	
	public void Timeout(int value) {
		timeout = value;
	}
}
