/*
 * Wraps a native Alert handle held in the inherited _pointer and exposes its fields by calling a
 * dorroro.dll getter on every property read, with no caching. Text comes back as ANSI pointers
 * copied into managed strings, dates as Unix seconds, and sublists as handles wrapped in list
 * types. Dispose and the finalizer both release the handle, and Dispose zeroes it so only one
 * release happens.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class Alert : DalverexBean {
    #region P/Invoke
    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getComment(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getDetail(int instance);

    [DllImport("dorroro.dll")]
    internal static extern long Alert_getEndDate(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int Alert_getRawAlertDataList(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int Alert_getReferenceList(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getReferencesHTML(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int Alert_getRelatedElementList(int instance);

    [DllImport("dorroro.dll")]
    internal static extern SeverityLevel Alert_getSeverity(int instance);

    [DllImport("dorroro.dll")]
    internal static extern long Alert_getStartDate(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getSubType(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getSubTypeLabel(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int Alert_getTagList(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getTitle(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getType(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Alert_getTypeLabel(int instance);

    [DllImport("dorroro.dll")]
    internal static extern char Alert_isAcknowledgment(int instance);

    [DllImport("dorroro.dll")]
    internal static extern void Alert_release(int list);
    #endregion

    internal Alert(int pointer) : base(pointer) {}

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose zeroes _pointer.
    /// </summary>
    ~Alert() {
        if (_pointer != 0) {
            Alert_release(_pointer);
        }
    }

    /// <summary>
    /// Safe to call twice: the second call finds _pointer at 0 and releases nothing.
    /// </summary>
    public void Dispose() {
        if (_pointer != 0) {
            Alert_release(_pointer);
        }
        _pointer = 0;
    }

    public string Comment {
        get {
            // Marshal.PtrToStringAnsi gives null when the native getter returns a zero pointer;
            // otherwise it copies the text into a new string on every read.
            return Marshal.PtrToStringAnsi(Alert_getComment(_pointer));
        }
    }

    public string Detail {
        get {
            return Marshal.PtrToStringAnsi(Alert_getDetail(_pointer));
        }
    }

    public DateTime EndDate {
        get {
            // The native value is seconds since the Unix epoch, and 0 means no end date, which
            // maps to the default DateTime (DateTime.MinValue) rather than the epoch. For example,
            // 3600 gives the epoch plus one hour, with Kind Utc inherited from DateTime.UnixEpoch.
            long time = Alert_getEndDate(_pointer);
            return (time == 0) ? new DateTime() : DateTime.UnixEpoch.AddSeconds(time);
        }
    }

    public RawAlertDataList RawAlertDataList {
        get {
            // Unlike the single-object getters elsewhere, the handle is wrapped without a zero
            // check, so a list object is returned even when the native call gives 0.
            return new RawAlertDataList(Alert_getRawAlertDataList(_pointer));
        }
    }

    public ReferenceList ReferenceList {
        get {
            return new ReferenceList(Alert_getReferenceList(_pointer));
        }
    }

    public string ReferencesHTML {
        get {
            return Marshal.PtrToStringAnsi(Alert_getReferencesHTML(_pointer));
        }
    }

    public RelatedElementList RelatedElementList {
        get {
            return new RelatedElementList(Alert_getRelatedElementList(_pointer));
        }
    }

    public SeverityLevel Severity {
        get {
            // The native int is taken directly as a SeverityLevel, so any value it returns passes
            // through without a range check.
            return Alert_getSeverity(_pointer);
        }
    }

    public DateTime StartDate {
        get {
            // Same rule as EndDate: 0 yields the default DateTime, and any other value counts
            // seconds from the Unix epoch.
            long time = Alert_getStartDate(_pointer);
            return (time == 0) ? new DateTime() : DateTime.UnixEpoch.AddSeconds(time);
        }
    }

    public string SubType {
        get {
            return Marshal.PtrToStringAnsi(Alert_getSubType(_pointer));
        }
    }

    public string SubTypeLabel {
        get {
            return Marshal.PtrToStringAnsi(Alert_getSubTypeLabel(_pointer));
        }
    }

    public TagList TagList {
        get {
            return new TagList(Alert_getTagList(_pointer));
        }
    }

    public string Title {
        get {
            return Marshal.PtrToStringAnsi(Alert_getTitle(_pointer));
        }
    }

    public string Type {
        get {
            return Marshal.PtrToStringAnsi(Alert_getType(_pointer));
        }
    }

    public string TypeLabel {
        get {
            return Marshal.PtrToStringAnsi(Alert_getTypeLabel(_pointer));
        }
    }

    public bool Acknowledgment {
        get {
            // Any nonzero char from native code reads as true; only 0 reads as false.
            return Alert_isAcknowledgment(_pointer) > 0;
        }
    }
}
}
