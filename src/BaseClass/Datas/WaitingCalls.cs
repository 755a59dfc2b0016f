// 命名空间 BFDX.DP015P2.BaseClass.Datas.WaitingCalls：代码只以 using 引用它，其中的类型没有被用到。
namespace BFDX.DP015P2.BaseClass.Datas.WaitingCalls
{
}
