// An NAudio recorder. The sound page only constructs it; its recording goes through WavRecorder.
namespace AppHelper
{
    public class NAudioRecord
    {
        public NAudioRecord()
        {
        }
    }
}
