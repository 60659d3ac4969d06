using System;

namespace tsToolOpt
{
    /// <summary>
    /// 工具栏状态。Each file spells the few real states its own way; every spelling is an alias.
    /// </summary>
    public class clsToolOpt
    {
        public enum tsToolButEnum
        {
            /// <summary>空闲：表单刚打开或已显示记录，没有未保存的资料</summary>
            tsToolIdle = 0,
            /// <summary>浏览/查询已确定（对话框按了确定）</summary>
            tsToolBrow = 1,
            ToolButtonBrow = tsToolBrow, otherBrow = tsToolBrow, ts_Inquire = tsToolBrow, Tsbutquery = tsToolBrow,
            tsToolRef = tsToolBrow, tsTlsOk = tsToolBrow, ltsTsOk = tsToolBrow, OkButton = tsToolBrow, Ok = tsToolBrow,
            /// <summary>新增</summary>
            tsToolAdd = 2,
            AddNew = tsToolAdd, AddButton = tsToolAdd,
            /// <summary>修改</summary>
            tsToolChange = 3,
            Changed = tsToolChange, UpdateButton = tsToolChange,
            /// <summary>审核</summary>
            Approval = 4,
            tsbPass = Approval, CancelButton = Approval,
        }
    }
}
