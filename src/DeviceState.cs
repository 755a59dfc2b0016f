/// <summary>
/// Base device state that answers every capability and status query with false, so a subclass
/// overrides only the answers that are true for it. IsBusy and IsLinkState combine the other
/// queries, so overriding a single query also changes these two combined results. IsSending returns
/// whatever CanResume returns.
/// </summary>
public class DeviceState
{
	public virtual bool CanSendPacket()
	{
		return false;
	}

	public virtual bool CanReceivePacket()
	{
		return false;
	}

	public virtual bool CanStart()
	{
		return false;
	}

	public virtual bool CanStop()
	{
		return false;
	}

	public virtual bool CanPause()
	{
		return false;
	}

	public virtual bool IsBusy()
	{
		// True if any activity query or IsError is true.
		if (IsSending() || IsReceiving() || IsWaiting())
		{
			return true;
		}
		return IsError();
	}

	public virtual bool IsSending()
	{
		return CanResume;
	}

	// The same flag under the name another model uses.
	public virtual bool CanResume
	{
		get { return false; }
	}

	public virtual bool IsReceiving()
	{
		return false;
	}

	public virtual bool IsWaiting()
	{
		return false;
	}

	public virtual bool IsError()
	{
		return false;
	}

	public virtual bool IsLinkState()
	{
		if (IsConnecting() || IsConnected() || IsDisconnecting())
		{
			return true;
		}
		// When the state is neither idle nor closed, the answer rests on IsFaulted alone.
		if (!IsIdle() && !IsClosed())
		{
			return IsFaulted();
		}
		return true;
	}

	public virtual bool IsConnecting()
	{
		return false;
	}

	public virtual bool IsConnected()
	{
		return false;
	}

	public virtual bool IsDisconnecting()
	{
		return false;
	}

	public virtual bool IsIdle()
	{
		return false;
	}

	public virtual bool IsClosed()
	{
		return false;
	}

	public virtual bool IsFaulted()
	{
		return false;
	}

	public virtual bool IsReady()
	{
		return false;
	}

	public virtual bool IsPrepared()
	{
		return false;
	}

	public virtual bool IsCompleted()
	{
		return false;
	}

	public virtual bool IsCancelled()
	{
		return false;
	}
}
