/*
 * Turns incoming command text into configuration fetches through the injected data repository. The
 * upload command calls Get with false, the download command calls Get with true, and any other
 * text, including null or whitespace, does nothing. Matching compares against the enum member
 * names exactly, so case matters.
 */
using System.Threading.Tasks;

using BelteLin.Config.Abstractions;
using BelteLin.Listener;
using BelteLin.Values;

namespace BelteLin.Config.Listener
{
    public class JTConfigListener : IJTListener
    {
        #region    Private   Stuff

        private readonly IDataRepository _dataRepository;

        #endregion Private   Stuff

        #region    Build By Constructor

        public JTConfigListener(IDataRepository dataRepository)
        {
            _dataRepository = dataRepository;
        }

        #endregion Build By Constructor

        #region    Interface Implementation

        public string ListenerName => "BelteLin.Config";

        /// <summary>
        /// Both checks run in sequence, but the text can equal at most one enum name, so each call
        /// awaits at most one repository Get.
        /// </summary>
        public async Task ExecuteAsync(string commandText)
        {
            if (string.IsNullOrWhiteSpace(commandText) is false &&
                commandText == NetworkCommandType.UploadLatestConfig.ToString())
            {
                await _dataRepository.Get(false);
            }

            if (string.IsNullOrWhiteSpace(commandText) is false &&
                commandText == NetworkCommandType.DownloadLatestConfig.ToString())
            {
                await _dataRepository.Get(true);
            }
        }

        #endregion Interface Implementation
    }
}
