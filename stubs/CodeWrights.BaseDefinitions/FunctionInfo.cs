// Stands in for: CodeWrights.BaseDefinitions.FunctionInfo / FunctionEntry, the function list of a
// DTM (the functions the frame shows and invokes by id).
using System.Collections.Generic;

namespace CodeWrights.BaseDefinitions
{
    public class FunctionEntry
    {
        public string Name;
        public int FunctionId;
        public string ProgId;
        public string Guid;
        public STATUS Status;
        public FEATURE Feature;
        public string ModuleProgId;
        public string InitString;
        public DATASET DataSet;
        public string IconPath;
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
                Name = name, ProgId = progId, Guid = guid, FunctionId = functionId, Status = status,
                Feature = feature, ModuleProgId = moduleProgId, InitString = initString,
                DataSet = dataSet, IconPath = iconPath,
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
