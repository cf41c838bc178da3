/*
 * Contract for asking which operations are allowed. It exposes them as named flags and as a
 * numbered-position bit field through Permission, CanDo, Parse and GetPositions, plus the
 * SetMainAction overloads and PageIndex.
 */
namespace Evrerel.Models.System
{
    public interface IOperationPermission
    {
        bool CanRead { get;  }

        bool CanAdd { get;  }

        bool CanEdit { get;  }

        bool CanDelete { get;  }

        bool CanObsolete { get;  }

        bool CanConfirm { get; }

        bool CanCancelConfirm { get; }

        bool CanSendApproval { get; }

        bool CanPrint { get; }

        bool CanExport { get; }

        int Permission { get; }

        bool CanDo(int bitPos);

        int PageIndex { get; }

        void SetMainAction(string actionName);

        void SetMainAction(string actionName, string controllerName);

        int Parse(int[] positions);

        int[] GetPositions();
    }

}
