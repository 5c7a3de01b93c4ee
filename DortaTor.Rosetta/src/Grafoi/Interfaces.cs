using System;
using System.Collections.Generic;
using DortaTor.Rosetta.CodeBuilderTypes;
using DortaTor.Rosetta.Core;

namespace DortaTor.Rosetta.Grafoi
{
    /// <summary>
    /// Builds one module of code from a task.
    /// </summary>
    public interface IProceduralGrafeas
    {
        CodeModule BuildModule(ICodeTask task);
    }

    public interface IProceduralGrafeas<T> : IProceduralGrafeas where T : CodeModule
    {
        new T BuildModule(ICodeTask task);
    }

    /// <summary>
    /// Builds the modules of a whole program from its tasks.
    /// </summary>
    public interface ITasksGrafeas<T> where T : CodeModule
    {
        CodeModuleCollection<T> BuildTaskModules(IEnumerable<ICodeTask> tasks);
    }

    /// <summary>
    /// Hands out code builders; a scoped builder is the generator's current builder until the scope is disposed.
    /// </summary>
    public interface IManagedScopeCodeBuilderFactory
    {
        ProcedureCallCodeBuilder CreateNewProcedureCallCodeBuilder();

        IDisposable CreateNewScopedProcedureCallCodeBuilder(out ProcedureCallCodeBuilder builder);
    }
}
