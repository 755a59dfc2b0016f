public sealed class RuleChecker
{
	/// <summary>主检查</summary>
	/// <returns>布尔变量 - 始终为 true</returns>
	public bool CheckPrimary()
	{
		return true;
	}

	/// <summary>判断是否通过检查</summary>
	/// <returns>布尔变量 - true表示通过，false表示未通过</returns>
	public bool IsValid()
	{
		if (CheckMain())
		{
			return true;
		}
		return CheckFallback();
	}

	/// <summary>一级检查</summary>
	/// <returns>布尔变量 - 始终为 true</returns>
	public bool CheckMain()
	{
		return true;
	}

	/// <summary>二级检查</summary>
	/// <returns>布尔变量 - 始终为 true</returns>
	public bool CheckFallback()
	{
		return true;
	}
}
