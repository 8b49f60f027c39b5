// Stands in for: CodeWrights.BaseDefinitions.FunctionInfo / FunctionEntry, the function list of a
// DTM (the functions the frame shows and invokes by id).
using System.Collections.Generic;

namespace CodeWrights.BaseDefinitions
{
    public class FunctionEntry
    {
        public string Name;
        public int FunctionId;
        public STATUS Status;
        public DATASET DataSet;
    }

    public class FunctionInfo
    {
        private readonly List<FunctionEntry> _entries = new List<FunctionEntry>();

        public IList<FunctionEntry> Entries { get { return _entries; } }

        public void AddUserFunction(string name, string progId, string guid, int functionId, STATUS status,
            FEATURE feature, string moduleProgId, string initString, DATASET dataSet, string iconPath)
        {
            RemoveFunction(functionId);
            _entries.Add(new FunctionEntry
            {
                Name = name, FunctionId = functionId, Status = status, DataSet = dataSet,
            });
        }

        public void RemoveFunction(int functionId)
        {
            _entries.RemoveAll(e => e.FunctionId == functionId);
        }

        public FunctionEntry GetFunctionEntry(int functionId)
        {
            return _entries.Find(e => e.FunctionId == functionId);
        }
    }
}
