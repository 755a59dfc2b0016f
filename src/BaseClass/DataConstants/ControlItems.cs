// 命名空间 BFDX.DP015P2.BaseClass.DataConstants 与 BFDX.DP015P2.BaseClass.DataConstants.ControlItems：
// 代码只以 using 引用它们，其中的类型没有被用到。
namespace BFDX.DP015P2.BaseClass.DataConstants.ControlItems
{
}
