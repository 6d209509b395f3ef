/*
 * Tests importing PKCS#12 certificate files into a controller camera, which is reached on a local
 * DeviceStandIn started with the user "admin" and the password "controller-pass". Certificates are
 * made on the fly and written into a temporary folder for each test. They reach the store either
 * through the ImportCertificateViewModel, with PickedFiles answering the file dialog, or directly
 * as CertificationFile entries. The import runs after Dispatch returns, so each test polls until
 * CertificationResults is marked changed and then reads one result per file.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.ViewModels;
using Prism.Services.Dialogs;
using Redux;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class CertificateImportTests : IDisposable
{
    private const string ControllerMac = "0080451AC001";
    private readonly int _port = DeviceStandIn.DeviceStandIn.FreePort();
    private readonly DeviceStandIn.DeviceStandIn _controller;
    private readonly string _folder = Directory.CreateTempSubdirectory("certificates").FullName;

    public CertificateImportTests()
    {
        _controller = new DeviceStandIn.DeviceStandIn(_port, "admin", "controller-pass");
        _controller.Start();
    }

    public void Dispose() => _controller.Dispose();

    /// <summary>
    /// Creates a self-signed certificate with a new 2048-bit RSA key and saves it, private key
    /// included, as a password-protected .pfx file, returning its path. The certificate is valid
    /// from a day ago to 30 days ahead, so the current time falls inside its validity.
    /// </summary>
    private string CertificateFile(string name, string password)
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=" + name, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        using var certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(30));
        var path = Path.Combine(_folder, name + ".pfx");
        File.WriteAllBytes(path, certificate.Export(X509ContentType.Pkcs12, password));
        return path;
    }

    /// <summary>
    /// The controller is restored as Connected with the same credentials the DeviceStandIn was
    /// started with.
    /// </summary>
    private IStore<State> StoreWithController(int port)
    {
        var store = TestStore.Create();
        var controller = TestStore.Device(ControllerMac, port, CameraState.Connected);
        controller.UserName = "admin";
        controller.Password = "controller-pass";
        store.Dispatch(new UserProfileRestoredAction
        {
            CameraList = new List<Camera> { controller },
            CameraGroupList = new List<CameraGroup>(),
            CameraManagementListSort = new ListSortInfomation(),
            OrderedMacAddressList = new List<string>()
        });
        return store;
    }

    /// <summary>
    /// Starts an import for the given files and returns the per-file results once they are
    /// published. When cancel is set, the cancel action is dispatched right after the start, while
    /// the files are still being sent.
    /// </summary>
    private static List<ImportCertificationResult> Import(IStore<State> store, bool cancel, params CertificationFile[] files)
    {
        store.Dispatch(new CertificationImportButtonClickedAction { ImportCertificationFilePaths = files.ToList(), ControllerMacAddress = ControllerMac });
        if (cancel)
        {
            store.Dispatch(new CertificationImportCancelButtonClickedAction());
        }
        TestStore.WaitUntil(() => store.GetState().ControllerCameraInfoState.CertificationResults.IsChanged);
        return store.GetState().ControllerCameraInfoState.CertificationResults.Entity;
    }

    [Fact]
    public void EachSelectedFileIsImportedWithItsPassword()
    {
        var store = StoreWithController(_port);
        var dialog = new ImportCertificateViewModel(store, new OpenedDialogs(), new PickedFiles(CertificateFile("good", "pfx-pass"), CertificateFile("bad", "pfx-pass")));
        dialog.OnDialogOpened(new DialogParameters { { "controllerMac", ControllerMac } });
        var importEnabled = false;
        // Records CanExecute every time the command announces a change, so the assert below sees
        // the value after the last selection.
        dialog.OnPressedAssignButton.CanExecuteChanged += (_, _) => importEnabled = dialog.OnPressedAssignButton.CanExecute();

        // PickedFiles returns both paths, so ImportFileList holds "good" at index 0 and "bad" at
        // index 1.
        dialog.OnPressedSelectFileButton.Execute();
        dialog.OnImportFileSelectionChanged.Execute(new List<ObservableImportFile> { dialog.ImportFileList[0] });
        // The test relies on the reset button storing InputPassword on the selected file. "good"
        // gets the right password, while "bad" gets "other" and fails with err_unablePassword.
        dialog.InputPassword = "pfx-pass";
        dialog.OnPressedResetButton.Execute();
        dialog.OnImportFileSelectionChanged.Execute(new List<ObservableImportFile> { dialog.ImportFileList[1] });
        dialog.InputPassword = "other";
        dialog.OnPressedResetButton.Execute();
        dialog.OnImportFileSelectionChanged.Execute(dialog.ImportFileList.ToList());
        Assert.True(importEnabled);
        dialog.OnPressedAssignButton.Execute();

        // IsDialogEnabled turns true again once the import has finished.
        TestStore.WaitUntil(() => dialog.IsDialogEnabled);
        Assert.Equal((ResultImport.Success, Properties.Resources.success), (dialog.ImportFileList[0].Result, dialog.ImportFileList[0].ResultString));
        Assert.Equal((ResultImport.Failure, Properties.Resources.err_unablePassword), (dialog.ImportFileList[1].Result, dialog.ImportFileList[1].ToolTipErrorMessgae));
    }

    [Fact]
    public void MoreThanTenFilesAreRefusedWithAWarning()
    {
        var dialogs = new OpenedDialogs();
        // Eleven paths are one more than the limit. The paths are never created, because the
        // selection is refused with a warning and the list stays empty.
        var dialog = new ImportCertificateViewModel(TestStore.Create(), dialogs, new PickedFiles(Enumerable.Range(0, 11).Select(i => $"{i}.pfx").ToArray()));

        dialog.OnPressedSelectFileButton.Execute();

        Assert.Empty(dialog.ImportFileList);
        var (name, parameters) = Assert.Single(dialogs.Shown);
        Assert.Equal(("MessageDialog", MessageType.Warning), (name, parameters.GetValue<MessageType>("message-type")));
    }

    [Fact]
    public void CancelLeavesTheFilesNotYetSent()
    {
        var file = CertificateFile("one", "pfx-pass");

        var results = Import(StoreWithController(_port), true,
            new CertificationFile { Index = 0, CertificationFilePath = file, Password = "pfx-pass" },
            new CertificationFile { Index = 1, CertificationFilePath = file, Password = "pfx-pass" },
            new CertificationFile { Index = 2, CertificationFilePath = file, Password = "pfx-pass" });

        // Of the three files, the first completes, and the two not yet sent when the cancel
        // arrives come back as Cancel.
        Assert.Equal(new[] { ResultImport.Success, ResultImport.Cancel, ResultImport.Cancel }, results.Select(r => r.IsSuccess));
    }

    [Fact]
    public void UnreachableControllerOrUnreadableFileFails()
    {
        // With the controller stopped, a readable file fails with err_cannotConnectController,
        // while a path that does not exist fails with err_failedLoadFile.
        _controller.Stop();

        var results = Import(StoreWithController(_port), false,
            new CertificationFile { Index = 0, CertificationFilePath = CertificateFile("lost", "pfx-pass"), Password = "pfx-pass" },
            new CertificationFile { Index = 1, CertificationFilePath = Path.Combine(_folder, "missing.pfx"), Password = "pfx-pass" });

        Assert.Equal((ResultImport.Failure, Properties.Resources.err_cannotConnectController), (results[0].IsSuccess, results[0].ErrorMessage));
        Assert.Equal((ResultImport.Failure, Properties.Resources.err_failedLoadFile), (results[1].IsSuccess, results[1].ErrorMessage));
    }
}
