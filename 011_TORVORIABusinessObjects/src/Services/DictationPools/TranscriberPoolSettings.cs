/*
 * Thin pass-through to the pool data-access layer that reads a transcriber's pool priorities into
 * the MTPoolPriority table of a new DictationPool dataset and writes a single priority change.
 */
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.DictationPools;

namespace TORVORIA.BusinessObjects.Services.DictationPools
{
    public class TranscriberPoolSettings
    {
        public DictationPool GetTranscriberPoolPriority(int transcriberID)
        {
            DictationPool poolTable = new DictationPool();

            ReadAccess.GetTranscriberPoolPriority(transcriberID, poolTable, poolTable.MTPoolPriority.TableName);

            return poolTable;
        }

        public void UpdateMTPoolPriority(int id, int priority)
        {
            WriteAccess.UpdateMTPoolPriority(id, priority);
        }
    }
}
