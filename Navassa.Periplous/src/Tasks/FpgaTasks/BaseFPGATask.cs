/*
 * Abstract base for FPGA tasks that only passes the plugin on to BaseTask.
 */
using Navassa.Periplous.Models.PortModels;

namespace Navassa.Periplous.Tasks.FpgaTasks
{
	public abstract class BaseFpgaTask : BaseTask
	{
		public BaseFpgaTask(NavassaPeriplous plugin) : base(plugin)
		{
		}
	}
}
