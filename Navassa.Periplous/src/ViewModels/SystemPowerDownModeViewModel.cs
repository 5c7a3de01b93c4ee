using Raldaren.Thisavros.Transactions;

using EvalClient = DortaTor.EvalClient.Adrv9001;


using DortaTor.EvalClient.Adrv9001;

using DortaTor.EvalClient.Adrv9001.Board;

namespace Navassa.Periplous.ViewModels
{
}
