/*
 * Redux middleware that imports certificate files into one controller when the import button
 * action passes through, and honours the cancel action between files. The controller is looked up
 * by MAC address once. Then each file is read from disk and posted to the controller's certificate
 * CGI in turn, and the reply is parsed into key/value pairs that Controller judges. One result per
 * file, in input order, is collected, and all are dispatched together at the end, where the
 * controller camera info reducer stores them.
 */
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.Middlewares.Webview;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 証明書ファイルを1つずつコントローラーへインポートするミドルウェア
    /// </summary>
    public class CertificationMiddleware
    {
        private readonly ICameraProtocolFactory _factory;
        private CancellationTokenSource _cancellation = new();

        public CertificationMiddleware(ICameraProtocolFactory factory)
        {
            _factory = factory;
        }

        public Func<Dispatcher, Dispatcher> Create(IStore<State> store) => next => action =>
        {
            var result = next(action);
            switch (action)
            {
                case CertificationImportButtonClickedAction a:
                    // A new source is made for each import. Cancel reaches only the import started
                    // last, so an earlier one that is still running goes on.
                    _cancellation = new CancellationTokenSource();
                    _ = ImportAsync(store, a, _cancellation.Token);
                    break;
                case CertificationImportCancelButtonClickedAction:
                    _cancellation.Cancel();
                    break;
            }
            return result;
        };

        private async Task ImportAsync(IStore<State> store, CertificationImportButtonClickedAction action, CancellationToken token)
        {
            var mac = action.ControllerMacAddress;
            var controller = store.GetState().ApplicationState.RegisteredDeviceList.Entity.FirstOrDefault(c => c.MacAddress == mac);
            // A controller missing from the list leaves protocol null, so each readable file fails
            // with the cannot-connect message.
            var protocol = controller == null ? null
                : _factory.CreateCameraProtocol(controller.HostName, controller.IPv6Address, controller.AutoIpAddress, controller.UserName, controller.Password, controller.IsSsl, controller.PortNo, mac, SynchronizationContext.Current);
            var results = new List<ImportCertificationResult>();
            foreach (var file in action.ImportCertificationFilePaths)
            {
                // The token is checked only between files, so a file already being posted finishes
                // and every later file gets a Cancel result.
                results.Add(token.IsCancellationRequested
                    ? new ImportCertificationResult { Index = file.Index, IsSuccess = ResultImport.Cancel }
                    : await ImportFile(protocol, file));
            }
            store.Dispatch(new FetchImportCertificationFileResultAction { CertificationResults = results });
        }

        private static async Task<ImportCertificationResult> ImportFile(CameraProtocol protocol, CertificationFile file)
        {
            // Only IO and access errors become a failure result; any other exception leaves
            // ImportAsync before it dispatches anything.
            byte[] data;
            try
            {
                data = File.ReadAllBytes(file.CertificationFilePath);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return Failure(file, Properties.Resources.err_failedLoadFile);
            }
            if (protocol == null)
            {
                return Failure(file, Properties.Resources.err_cannotConnectController);
            }
            var fetched = await protocol.Fetch(CgiBin.Protocol, CgiBin.CreateCertQuery(file.Password), new ByteArrayContent(data));
            if (!fetched.IsSuccess)
            {
                return Failure(file, Properties.Resources.err_cannotConnectController);
            }
            // The reply is split at line breaks and '&', and each pair at its first '=' only, so
            // "A=1&B=x=y" gives A→1 and B→x=y. Pieces without '=' are dropped, and a repeated key
            // makes ToDictionary throw.
            var table = (await fetched.GetString())
                .Split(new[] { '\r', '\n', '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0].Trim(), pair => pair[1].Trim());
            return Controller.IsImportSuccess(table)
                ? new ImportCertificationResult { Index = file.Index, IsSuccess = ResultImport.Success }
                : Failure(file, Controller.ToErrorMessage(table));
        }

        private static ImportCertificationResult Failure(CertificationFile file, string message) =>
            new() { Index = file.Index, IsSuccess = ResultImport.Failure, ErrorMessage = message };
    }
}
