// Stand-in for Jigfdt.Fdt100, the FDT 1.2 COM interfaces between a frame application and a DTM.
// It holds the interfaces the DTM implements and the frame services it calls, reduced to what the
// stand-in frame in stubs/Frame and the DTM use. The communication channel is typed for an
// IO-Link master instead of carrying FDT communication XML.
using CWBaseDefinitions;

namespace Jigfdt.Fdt100
{
    /// <summary>
    /// Services of the frame application a DTM may call.
    /// </summary>
    public interface IFdtContainer
    {
        /// <summary>Shows a message box to the user and returns the button pressed.</summary>
        MSGBOXBTN UserMessageBox(string text, MSGBOXTYPE type, MSGBOXBTNGROUP buttons, MSGBOXBTN defaultButton);

        /// <summary>Asks the user for a file; returns its path or null when cancelled.</summary>
        string UserFileDialog(bool save, string filter, string fileName);
    }

    /// <summary>
    /// A communication channel of the frame to one IO-Link device.
    /// </summary>
    public interface IFdtCommunication
    {
        /// <summary>Opens the connection; returns the communication reference or null.</summary>
        string ConnectRequest();

        /// <summary>Closes the connection.</summary>
        void DisconnectRequest(string communicationReference);

        /// <summary>ISDU read; returns the record or null on error.</summary>
        byte[] ReadParameter(string communicationReference, ushort index, byte subindex);

        /// <summary>ISDU write; false on error.</summary>
        bool WriteParameter(string communicationReference, ushort index, byte subindex, byte[] data);

        /// <summary>Reads the process data input (true) or output (false) image.</summary>
        byte[] ReadProcessData(string communicationReference, bool input);

        /// <summary>Sets the process data output image.</summary>
        bool WriteProcessData(string communicationReference, byte[] data);
    }

    /// <summary>
    /// Main interface of a DTM.
    /// </summary>
    public interface IDtm
    {
        /// <summary>Creates a new data set for the device type with the given id.</summary>
        bool InitNew(string deviceType);

        /// <summary>Returns the functions of the DTM as XML.</summary>
        string GetFunctions(string operationState);

        /// <summary>Hands the DTM its communication channel.</summary>
        bool SetCommunication(IFdtCommunication communication);

        /// <summary>Connects the DTM to its device (goes online).</summary>
        bool OnlineRequest();

        /// <summary>Disconnects the DTM from its device (goes offline).</summary>
        bool OfflineRequest();
    }

    /// <summary>
    /// FDT 1.2.1 extension of IDtm.
    /// </summary>
    public interface IDtm2
    {
        bool Environment2(string systemTag, IFdtContainer container, string frameInfo);

        bool SetSystemGuiLabel(string systemGuiLabel);
    }

    /// <summary>
    /// Information about the DTM and its device types.
    /// </summary>
    public interface IDtmInformation
    {
        /// <summary>Returns the DTM information and its device types as XML.</summary>
        string GetInformation(string request);
    }

    /// <summary>
    /// FDT 1.2.1 device identification.
    /// </summary>
    public interface IDtmInformation2
    {
        string GetDeviceIdentificationInformation(string request, string protocolId);
    }

    /// <summary>
    /// Export of the DTM's parameters.
    /// </summary>
    public interface IDtmParameter
    {
        /// <summary>Returns the parameters of the data set as XML.</summary>
        string GetParameters(string parameterPath);
    }

    /// <summary>
    /// Documentation (print) of the DTM's data set.
    /// </summary>
    public interface IDtmDocumentation
    {
        /// <summary>Returns the printable document of the data set.</summary>
        string GetDocumentation(string functionCall);
    }

    /// <summary>
    /// A user interface control of a DTM, created by the frame from a function's ProgId.
    /// </summary>
    public interface IDtmActiveXControl
    {
        /// <summary>Binds the control to its DTM.</summary>
        bool Init(IDtm dtm, string functionCall);

        /// <summary>Releases the control before the frame closes it.</summary>
        bool PrepareToRelease();
    }
}
