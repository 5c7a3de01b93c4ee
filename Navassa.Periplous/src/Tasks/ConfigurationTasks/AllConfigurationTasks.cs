/*
 * Builds one composite task that forwards Do and Dirty, in list order, to an instance of every
 * other configuration task in the plugin's assembly. The list is filled once, in the constructor,
 * by reflection.
 */
using DortaTor.Argo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Navassa.Periplous.Tasks.ConfigurationTasks
{
    public class AllConfigurationTasks : BaseConfigurationTask
    {
        protected List<BaseConfigurationTask> allConfigurationTasks { get; }
        /// <summary>
        /// Each found type must have a public constructor taking only the plugin, because
        /// Activator.CreateInstance passes just that argument. The ContainsGenericParameters filter
        /// drops open generic bases such as BaseConfigurationTask&lt;T, K&gt;, and excluding this
        /// class keeps construction from recursing into itself.
        /// </summary>
        public AllConfigurationTasks(NavassaPeriplous plugin) : base(plugin) => allConfigurationTasks = Assembly.GetAssembly(typeof(NavassaPeriplous)).GetTypes()
                .Where(type => type.IsSubclassOf(typeof(BaseConfigurationTask)))
                .Where(type => !type.ContainsGenericParameters)
                .Where(type => !type.Equals(typeof(AllConfigurationTasks)))
                .Select(type => Activator.CreateInstance(type, plugin) as BaseConfigurationTask).ToList();

        public override void Do(Restriction restriction) => allConfigurationTasks.ForEach(task => task.Do(restriction));

        public override void Dirty(Restriction restriction) => allConfigurationTasks.ForEach(task => task.Dirty(restriction));

    }
}
