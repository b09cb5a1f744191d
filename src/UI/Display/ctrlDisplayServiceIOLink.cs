/*
 * Shows a read-only service page of IO-Link identification and communication parameters as a grid
 * of labels. The constructor hands a menu key to the base control, builds the layout through
 * InitializeComponent, then gives each label a VAR variable name. All labels for one parameter
 * (caption, value box, and unit where present) share that name. Value boxes are CurrentValueLabel
 * types, except SIO support, which is Custom. All value boxes use the Identification dataset and
 * WriteValueMode None, and they get the read-only background colour.
 */
using SELBERO.BaseUI;
using SELBERO.BaseUI.GenericControl;
using SELBERO.PF.BaseUi.General;
using SELBERO.PF.BaseUi.UI.Display;
using SELBERO.PF.R200Prt.Dtm;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELBERO.PF.R200Prt.UI.Display
{
    /// <summary>
    /// 描述：服务菜单IO-Link功能界面
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ctrlDisplayServiceIOLink : ctrlBaseDisplayControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Per parameter, the lblC fields are bold captions, the lblCUnit fields are BasicLabel
        /// unit texts, and the unprefixed fields are bordered value boxes, as set in
        /// InitializeComponent.
        /// </summary>
        private BaseLabel lblCUnitVendorId;
        private BaseLabel lblVendorId;
        private BaseLabel lblCVendorId;
        private BaseLabel lblCUnitVendorIdHex;
        private BaseLabel lblVendorIdHex;
        private BaseLabel lblCUnitDeviceIdHex;
        private BaseLabel lblDeviceIdHex;
        private BaseLabel lblCUnitDeviceId;
        private BaseLabel lblDeviceId;
        private BaseLabel lblCDeviceId;
        /// <summary>
        /// Heading at y=184 that splits the identification rows above from the communication rows
        /// below.
        /// </summary>
        private BaseLabel lblMenuIOLinkCommunicationParameter;
        private BaseLabel lblCUnitMinCylcleTime;
        private BaseLabel lblMinCylcleTime;
        private BaseLabel lblCMinCylcleTime;
        private BaseLabel lblProtocolVersion;
        private BaseLabel lblCProtocolVersion;
        private BaseLabel lblCUnitMasterCylcleTime;
        private BaseLabel lblMasterCylcleTime;
        private BaseLabel lblCMasterCylcleTime;
        private BaseLabel lblCUnitProcessDataOutput;
        private BaseLabel lblProcessDataOutput;
        private BaseLabel lblCProcessDataOutput;
        private BaseLabel lblCUnitProcessDataInput;
        private BaseLabel lblProcessDataInput;
        private BaseLabel lblCProcessDataInput;
        private BaseLabel lblSIOSupport;
        private BaseLabel lblCSIOSupport;
        /// <summary>
        /// Top heading at (8, 6); the constructor gives it the identification label key, not a
        /// test-function key.
        /// </summary>
        private BaseLabel lblMenuTestFunction;

        /// <summary>
        /// The base constructor receives the enum member as a string key for this page.
        /// </summary>
        public ctrlDisplayServiceIOLink() : base(VAR.MenuServiceIoLinkDetails.ToString())
        {
            // Must run first because it creates every label; assigning VariableName before it
            // would throw NullReferenceException.
            this.InitializeComponent();

            this.lblMenuTestFunction.VariableName = VAR.LabelIOLinkIdentification.ToString();

            // Caption, unit and value box all take the same variable name, so the three stay tied
            // to one parameter.
            this.lblCVendorId.VariableName = VAR.VarIOLinkVendorId.ToString();
            this.lblCUnitVendorId.VariableName = VAR.VarIOLinkVendorId.ToString();
            this.lblVendorId.VariableName = VAR.VarIOLinkVendorId.ToString();
            // The designer already sets WriteValueMode None; the colour marks the box as
            // display-only.
            this.lblVendorId.BackColor = UiConsts.CCOLOR_READONLY;

            // The hex pair has no caption of its own and sits to the right in the same row (y=68)
            // under the Vendor ID caption.
            this.lblCUnitVendorIdHex.VariableName = VAR.VarIOLinkVendorIdHex.ToString();
            this.lblVendorIdHex.VariableName = VAR.VarIOLinkVendorIdHex.ToString();
            this.lblVendorIdHex.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblCDeviceId.VariableName = VAR.VarIOLinkDeviceId.ToString();
            this.lblCUnitDeviceId.VariableName = VAR.VarIOLinkDeviceId.ToString();
            this.lblDeviceId.VariableName = VAR.VarIOLinkDeviceId.ToString();
            this.lblDeviceId.BackColor = UiConsts.CCOLOR_READONLY;

            // Same row layout as the vendor hex pair, at y=126 beside the decimal Device ID.
            this.lblCUnitDeviceIdHex.VariableName = VAR.VarIOLinkDeviceIdHex.ToString();
            this.lblDeviceIdHex.VariableName = VAR.VarIOLinkDeviceIdHex.ToString();
            this.lblDeviceIdHex.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblMenuIOLinkCommunicationParameter.VariableName = VAR.LabelIOLinkCommunicationParameter.ToString();

            // Protocol version has no unit label, so only caption and value box are named.
            this.lblCProtocolVersion.VariableName = VAR.VarIOLinkProtocolVersion.ToString();
            this.lblProtocolVersion.VariableName = VAR.VarIOLinkProtocolVersion.ToString();
            this.lblProtocolVersion.BackColor = UiConsts.CCOLOR_READONLY;

            // Its value box is of Custom label type, unlike the CurrentValueLabel boxes, and it
            // has no unit label.
            this.lblCSIOSupport.VariableName = VAR.VarIOLinkSIOSupport.ToString();
            this.lblSIOSupport.VariableName = VAR.VarIOLinkSIOSupport.ToString();
            this.lblSIOSupport.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblCMinCylcleTime.VariableName = VAR.VarIOLinkMinCylceTime.ToString();
            this.lblCUnitMinCylcleTime.VariableName = VAR.VarIOLinkMinCylceTime.ToString();
            this.lblMinCylcleTime.VariableName = VAR.VarIOLinkMinCylceTime.ToString();
            this.lblMinCylcleTime.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblCMasterCylcleTime.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();
            this.lblCUnitMasterCylcleTime.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();
            this.lblMasterCylcleTime.VariableName = VAR.VarIOLinkMasterCylceTime.ToString();
            this.lblMasterCylcleTime.BackColor = UiConsts.CCOLOR_READONLY;

            // Process data input and output sit in the right-hand column (x=211), beside the cycle
            // times at x=36.
            this.lblCProcessDataInput.VariableName = VAR.VarIOLinkDataInput.ToString();
            this.lblCUnitProcessDataInput.VariableName = VAR.VarIOLinkDataInput.ToString();
            this.lblProcessDataInput.VariableName = VAR.VarIOLinkDataInput.ToString();
            this.lblProcessDataInput.BackColor = UiConsts.CCOLOR_READONLY;

            this.lblCProcessDataOutput.VariableName = VAR.VarIOLinkDataOutput.ToString();
            this.lblCUnitProcessDataOutput.VariableName = VAR.VarIOLinkDataOutput.ToString();
            this.lblProcessDataOutput.VariableName = VAR.VarIOLinkDataOutput.ToString();
            this.lblProcessDataOutput.BackColor = UiConsts.CCOLOR_READONLY;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing)
            {
                // The null check guards against a container that was never created.
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            // Always called, so the base control releases its own resources in both paths.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            lblMenuTestFunction = new BaseLabel();
            lblCUnitVendorId = new BaseLabel();
            lblVendorId = new BaseLabel();
            lblCVendorId = new BaseLabel();
            lblCUnitVendorIdHex = new BaseLabel();
            lblVendorIdHex = new BaseLabel();
            lblCUnitDeviceIdHex = new BaseLabel();
            lblDeviceIdHex = new BaseLabel();
            lblCUnitDeviceId = new BaseLabel();
            lblDeviceId = new BaseLabel();
            lblCDeviceId = new BaseLabel();
            lblMenuIOLinkCommunicationParameter = new BaseLabel();
            lblCUnitMinCylcleTime = new BaseLabel();
            lblMinCylcleTime = new BaseLabel();
            lblCMinCylcleTime = new BaseLabel();
            lblProtocolVersion = new BaseLabel();
            lblCProtocolVersion = new BaseLabel();
            lblCUnitMasterCylcleTime = new BaseLabel();
            lblMasterCylcleTime = new BaseLabel();
            lblCMasterCylcleTime = new BaseLabel();
            lblCUnitProcessDataOutput = new BaseLabel();
            lblProcessDataOutput = new BaseLabel();
            lblCProcessDataOutput = new BaseLabel();
            lblCUnitProcessDataInput = new BaseLabel();
            lblProcessDataInput = new BaseLabel();
            lblCProcessDataInput = new BaseLabel();
            lblSIOSupport = new BaseLabel();
            lblCSIOSupport = new BaseLabel();
            SuspendLayout();
            //
            // lblMenuTestFunction
            //
            lblMenuTestFunction.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMenuTestFunction.Location = new Point(8, 6);
            lblMenuTestFunction.Name = "lblMenuTestFunction";
            lblMenuTestFunction.Size = new Size(252, 28);
            lblMenuTestFunction.TabIndex = 82;
            lblMenuTestFunction.Text = "#TestFunction#";
            lblMenuTestFunction.TextAlign = ContentAlignment.MiddleLeft;
            lblMenuTestFunction.UseMnemonic = false;
            lblMenuTestFunction.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitVendorId
            //
            lblCUnitVendorId.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitVendorId.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitVendorId.Location = new Point(143, 68);
            lblCUnitVendorId.Name = "lblCUnitVendorId";
            lblCUnitVendorId.Size = new Size(55, 22);
            lblCUnitVendorId.TabIndex = 127;
            lblCUnitVendorId.Text = "#mm#";
            lblCUnitVendorId.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitVendorId.UseMnemonic = false;
            lblCUnitVendorId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblVendorId
            //
            lblVendorId.BorderStyle = BorderStyle.FixedSingle;
            lblVendorId.Dataset = enumDataset.Identification;
            lblVendorId.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblVendorId.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblVendorId.Location = new Point(36, 68);
            lblVendorId.Name = "lblVendorId";
            lblVendorId.Size = new Size(101, 22);
            lblVendorId.TabIndex = 126;
            lblVendorId.TextAlign = ContentAlignment.MiddleCenter;
            lblVendorId.UseMnemonic = false;
            lblVendorId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCVendorId
            //
            lblCVendorId.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCVendorId.Location = new Point(36, 39);
            lblCVendorId.Name = "lblCVendorId";
            lblCVendorId.Size = new Size(184, 22);
            lblCVendorId.TabIndex = 125;
            lblCVendorId.Text = "#VendorId#";
            lblCVendorId.TextAlign = ContentAlignment.BottomLeft;
            lblCVendorId.UseMnemonic = false;
            lblCVendorId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitVendorIdHex
            //
            lblCUnitVendorIdHex.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitVendorIdHex.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitVendorIdHex.Location = new Point(322, 68);
            lblCUnitVendorIdHex.Name = "lblCUnitVendorIdHex";
            lblCUnitVendorIdHex.Size = new Size(55, 22);
            lblCUnitVendorIdHex.TabIndex = 129;
            lblCUnitVendorIdHex.Text = "#mm#";
            lblCUnitVendorIdHex.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitVendorIdHex.UseMnemonic = false;
            lblCUnitVendorIdHex.WriteValueMode = enumWriteValueMode.None;
            //
            // lblVendorIdHex
            //
            lblVendorIdHex.BorderStyle = BorderStyle.FixedSingle;
            lblVendorIdHex.Dataset = enumDataset.Identification;
            lblVendorIdHex.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblVendorIdHex.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblVendorIdHex.Location = new Point(211, 68);
            lblVendorIdHex.Name = "lblVendorIdHex";
            lblVendorIdHex.Size = new Size(101, 22);
            lblVendorIdHex.TabIndex = 128;
            lblVendorIdHex.TextAlign = ContentAlignment.MiddleCenter;
            lblVendorIdHex.UseMnemonic = false;
            lblVendorIdHex.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitDeviceIdHex
            //
            lblCUnitDeviceIdHex.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitDeviceIdHex.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitDeviceIdHex.Location = new Point(322, 126);
            lblCUnitDeviceIdHex.Name = "lblCUnitDeviceIdHex";
            lblCUnitDeviceIdHex.Size = new Size(55, 22);
            lblCUnitDeviceIdHex.TabIndex = 134;
            lblCUnitDeviceIdHex.Text = "#mm#";
            lblCUnitDeviceIdHex.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitDeviceIdHex.UseMnemonic = false;
            lblCUnitDeviceIdHex.WriteValueMode = enumWriteValueMode.None;
            //
            // lblDeviceIdHex
            //
            lblDeviceIdHex.BorderStyle = BorderStyle.FixedSingle;
            lblDeviceIdHex.Dataset = enumDataset.Identification;
            lblDeviceIdHex.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeviceIdHex.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblDeviceIdHex.Location = new Point(211, 126);
            lblDeviceIdHex.Name = "lblDeviceIdHex";
            lblDeviceIdHex.Size = new Size(101, 22);
            lblDeviceIdHex.TabIndex = 133;
            lblDeviceIdHex.TextAlign = ContentAlignment.MiddleCenter;
            lblDeviceIdHex.UseMnemonic = false;
            lblDeviceIdHex.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitDeviceId
            //
            lblCUnitDeviceId.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitDeviceId.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitDeviceId.Location = new Point(143, 126);
            lblCUnitDeviceId.Name = "lblCUnitDeviceId";
            lblCUnitDeviceId.Size = new Size(55, 22);
            lblCUnitDeviceId.TabIndex = 132;
            lblCUnitDeviceId.Text = "#mm#";
            lblCUnitDeviceId.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitDeviceId.UseMnemonic = false;
            lblCUnitDeviceId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblDeviceId
            //
            lblDeviceId.BorderStyle = BorderStyle.FixedSingle;
            lblDeviceId.Dataset = enumDataset.Identification;
            lblDeviceId.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDeviceId.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblDeviceId.Location = new Point(36, 126);
            lblDeviceId.Name = "lblDeviceId";
            lblDeviceId.Size = new Size(101, 22);
            lblDeviceId.TabIndex = 131;
            lblDeviceId.TextAlign = ContentAlignment.MiddleCenter;
            lblDeviceId.UseMnemonic = false;
            lblDeviceId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCDeviceId
            //
            lblCDeviceId.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCDeviceId.Location = new Point(36, 97);
            lblCDeviceId.Name = "lblCDeviceId";
            lblCDeviceId.Size = new Size(184, 22);
            lblCDeviceId.TabIndex = 130;
            lblCDeviceId.Text = "#DeviceId#";
            lblCDeviceId.TextAlign = ContentAlignment.BottomLeft;
            lblCDeviceId.UseMnemonic = false;
            lblCDeviceId.WriteValueMode = enumWriteValueMode.None;
            //
            // lblMenuIOLinkCommunicationParameter
            //
            lblMenuIOLinkCommunicationParameter.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblMenuIOLinkCommunicationParameter.Location = new Point(12, 184);
            lblMenuIOLinkCommunicationParameter.Name = "lblMenuIOLinkCommunicationParameter";
            lblMenuIOLinkCommunicationParameter.Size = new Size(377, 28);
            lblMenuIOLinkCommunicationParameter.TabIndex = 135;
            lblMenuIOLinkCommunicationParameter.Text = "#IOLinkCommunicationParameter#";
            lblMenuIOLinkCommunicationParameter.TextAlign = ContentAlignment.BottomLeft;
            lblMenuIOLinkCommunicationParameter.UseMnemonic = false;
            lblMenuIOLinkCommunicationParameter.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitMinCylcleTime
            //
            lblCUnitMinCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitMinCylcleTime.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitMinCylcleTime.Location = new Point(143, 300);
            lblCUnitMinCylcleTime.Name = "lblCUnitMinCylcleTime";
            lblCUnitMinCylcleTime.Size = new Size(55, 22);
            lblCUnitMinCylcleTime.TabIndex = 140;
            lblCUnitMinCylcleTime.Text = "#mm#";
            lblCUnitMinCylcleTime.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitMinCylcleTime.UseMnemonic = false;
            lblCUnitMinCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblMinCylcleTime
            //
            lblMinCylcleTime.BorderStyle = BorderStyle.FixedSingle;
            lblMinCylcleTime.Dataset = enumDataset.Identification;
            lblMinCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMinCylcleTime.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblMinCylcleTime.Location = new Point(36, 300);
            lblMinCylcleTime.Name = "lblMinCylcleTime";
            lblMinCylcleTime.Size = new Size(101, 22);
            lblMinCylcleTime.TabIndex = 139;
            lblMinCylcleTime.TextAlign = ContentAlignment.MiddleCenter;
            lblMinCylcleTime.UseMnemonic = false;
            lblMinCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCMinCylcleTime
            //
            lblCMinCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCMinCylcleTime.Location = new Point(36, 271);
            lblCMinCylcleTime.Name = "lblCMinCylcleTime";
            lblCMinCylcleTime.Size = new Size(169, 22);
            lblCMinCylcleTime.TabIndex = 138;
            lblCMinCylcleTime.Text = "#MinCylcleTime#";
            lblCMinCylcleTime.TextAlign = ContentAlignment.BottomLeft;
            lblCMinCylcleTime.UseMnemonic = false;
            lblCMinCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblProtocolVersion
            //
            lblProtocolVersion.BorderStyle = BorderStyle.FixedSingle;
            lblProtocolVersion.Dataset = enumDataset.Identification;
            lblProtocolVersion.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProtocolVersion.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblProtocolVersion.Location = new Point(36, 242);
            lblProtocolVersion.Name = "lblProtocolVersion";
            lblProtocolVersion.Size = new Size(101, 22);
            lblProtocolVersion.TabIndex = 137;
            lblProtocolVersion.TextAlign = ContentAlignment.MiddleCenter;
            lblProtocolVersion.UseMnemonic = false;
            lblProtocolVersion.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCProtocolVersion
            //
            lblCProtocolVersion.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCProtocolVersion.Location = new Point(36, 213);
            lblCProtocolVersion.Name = "lblCProtocolVersion";
            lblCProtocolVersion.Size = new Size(169, 22);
            lblCProtocolVersion.TabIndex = 136;
            lblCProtocolVersion.Text = "#ProtocolVersion#";
            lblCProtocolVersion.TextAlign = ContentAlignment.BottomLeft;
            lblCProtocolVersion.UseMnemonic = false;
            lblCProtocolVersion.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitMasterCylcleTime
            //
            lblCUnitMasterCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitMasterCylcleTime.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitMasterCylcleTime.Location = new Point(143, 358);
            lblCUnitMasterCylcleTime.Name = "lblCUnitMasterCylcleTime";
            lblCUnitMasterCylcleTime.Size = new Size(55, 22);
            lblCUnitMasterCylcleTime.TabIndex = 143;
            lblCUnitMasterCylcleTime.Text = "#mm#";
            lblCUnitMasterCylcleTime.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitMasterCylcleTime.UseMnemonic = false;
            lblCUnitMasterCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblMasterCylcleTime
            //
            lblMasterCylcleTime.BorderStyle = BorderStyle.FixedSingle;
            lblMasterCylcleTime.Dataset = enumDataset.Identification;
            lblMasterCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMasterCylcleTime.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblMasterCylcleTime.Location = new Point(36, 358);
            lblMasterCylcleTime.Name = "lblMasterCylcleTime";
            lblMasterCylcleTime.Size = new Size(101, 22);
            lblMasterCylcleTime.TabIndex = 142;
            lblMasterCylcleTime.TextAlign = ContentAlignment.MiddleCenter;
            lblMasterCylcleTime.UseMnemonic = false;
            lblMasterCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCMasterCylcleTime
            //
            lblCMasterCylcleTime.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCMasterCylcleTime.Location = new Point(36, 329);
            lblCMasterCylcleTime.Name = "lblCMasterCylcleTime";
            lblCMasterCylcleTime.Size = new Size(169, 22);
            lblCMasterCylcleTime.TabIndex = 141;
            lblCMasterCylcleTime.Text = "#MasterCylcleTime#";
            lblCMasterCylcleTime.TextAlign = ContentAlignment.BottomLeft;
            lblCMasterCylcleTime.UseMnemonic = false;
            lblCMasterCylcleTime.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitProcessDataOutput
            //
            lblCUnitProcessDataOutput.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitProcessDataOutput.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitProcessDataOutput.Location = new Point(318, 358);
            lblCUnitProcessDataOutput.Name = "lblCUnitProcessDataOutput";
            lblCUnitProcessDataOutput.Size = new Size(55, 22);
            lblCUnitProcessDataOutput.TabIndex = 151;
            lblCUnitProcessDataOutput.Text = "#mm#";
            lblCUnitProcessDataOutput.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitProcessDataOutput.UseMnemonic = false;
            lblCUnitProcessDataOutput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblProcessDataOutput
            //
            lblProcessDataOutput.BorderStyle = BorderStyle.FixedSingle;
            lblProcessDataOutput.Dataset = enumDataset.Identification;
            lblProcessDataOutput.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProcessDataOutput.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblProcessDataOutput.Location = new Point(211, 358);
            lblProcessDataOutput.Name = "lblProcessDataOutput";
            lblProcessDataOutput.Size = new Size(101, 22);
            lblProcessDataOutput.TabIndex = 150;
            lblProcessDataOutput.TextAlign = ContentAlignment.MiddleCenter;
            lblProcessDataOutput.UseMnemonic = false;
            lblProcessDataOutput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCProcessDataOutput
            //
            lblCProcessDataOutput.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCProcessDataOutput.Location = new Point(211, 329);
            lblCProcessDataOutput.Name = "lblCProcessDataOutput";
            lblCProcessDataOutput.Size = new Size(166, 22);
            lblCProcessDataOutput.TabIndex = 149;
            lblCProcessDataOutput.Text = "#ProcessDataOutput#";
            lblCProcessDataOutput.TextAlign = ContentAlignment.BottomLeft;
            lblCProcessDataOutput.UseMnemonic = false;
            lblCProcessDataOutput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCUnitProcessDataInput
            //
            lblCUnitProcessDataInput.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblCUnitProcessDataInput.LabelType = EnumBaseLabelType.BasicLabel;
            lblCUnitProcessDataInput.Location = new Point(318, 300);
            lblCUnitProcessDataInput.Name = "lblCUnitProcessDataInput";
            lblCUnitProcessDataInput.Size = new Size(55, 22);
            lblCUnitProcessDataInput.TabIndex = 148;
            lblCUnitProcessDataInput.Text = "#mm#";
            lblCUnitProcessDataInput.TextAlign = ContentAlignment.MiddleLeft;
            lblCUnitProcessDataInput.UseMnemonic = false;
            lblCUnitProcessDataInput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblProcessDataInput
            //
            lblProcessDataInput.BorderStyle = BorderStyle.FixedSingle;
            lblProcessDataInput.Dataset = enumDataset.Identification;
            lblProcessDataInput.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblProcessDataInput.LabelType = EnumBaseLabelType.CurrentValueLabel;
            lblProcessDataInput.Location = new Point(211, 300);
            lblProcessDataInput.Name = "lblProcessDataInput";
            lblProcessDataInput.Size = new Size(101, 22);
            lblProcessDataInput.TabIndex = 147;
            lblProcessDataInput.TextAlign = ContentAlignment.MiddleCenter;
            lblProcessDataInput.UseMnemonic = false;
            lblProcessDataInput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCProcessDataInput
            //
            lblCProcessDataInput.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCProcessDataInput.Location = new Point(211, 271);
            lblCProcessDataInput.Name = "lblCProcessDataInput";
            lblCProcessDataInput.Size = new Size(166, 22);
            lblCProcessDataInput.TabIndex = 146;
            lblCProcessDataInput.Text = "#ProcessDataInput#";
            lblCProcessDataInput.TextAlign = ContentAlignment.BottomLeft;
            lblCProcessDataInput.UseMnemonic = false;
            lblCProcessDataInput.WriteValueMode = enumWriteValueMode.None;
            //
            // lblSIOSupport
            //
            lblSIOSupport.BorderStyle = BorderStyle.FixedSingle;
            lblSIOSupport.Dataset = enumDataset.Identification;
            lblSIOSupport.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSIOSupport.LabelType = EnumBaseLabelType.Custom;
            lblSIOSupport.Location = new Point(211, 242);
            lblSIOSupport.Name = "lblSIOSupport";
            lblSIOSupport.Size = new Size(101, 22);
            lblSIOSupport.TabIndex = 145;
            lblSIOSupport.TextAlign = ContentAlignment.MiddleCenter;
            lblSIOSupport.UseMnemonic = false;
            lblSIOSupport.WriteValueMode = enumWriteValueMode.None;
            //
            // lblCSIOSupport
            //
            lblCSIOSupport.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblCSIOSupport.Location = new Point(211, 213);
            lblCSIOSupport.Name = "lblCSIOSupport";
            lblCSIOSupport.Size = new Size(166, 22);
            lblCSIOSupport.TabIndex = 144;
            lblCSIOSupport.Text = "#SIOSupport#";
            lblCSIOSupport.TextAlign = ContentAlignment.BottomLeft;
            lblCSIOSupport.UseMnemonic = false;
            lblCSIOSupport.WriteValueMode = enumWriteValueMode.None;
            //
            // ctrlDisplayServiceIOLink
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            AutoScroll = true;
            Controls.Add(lblCUnitProcessDataOutput);
            Controls.Add(lblProcessDataOutput);
            Controls.Add(lblCProcessDataOutput);
            Controls.Add(lblCUnitProcessDataInput);
            Controls.Add(lblProcessDataInput);
            Controls.Add(lblCProcessDataInput);
            Controls.Add(lblSIOSupport);
            Controls.Add(lblCSIOSupport);
            Controls.Add(lblCUnitMasterCylcleTime);
            Controls.Add(lblMasterCylcleTime);
            Controls.Add(lblCMasterCylcleTime);
            Controls.Add(lblCUnitMinCylcleTime);
            Controls.Add(lblMinCylcleTime);
            Controls.Add(lblCMinCylcleTime);
            Controls.Add(lblProtocolVersion);
            Controls.Add(lblCProtocolVersion);
            Controls.Add(lblMenuIOLinkCommunicationParameter);
            Controls.Add(lblCUnitDeviceIdHex);
            Controls.Add(lblDeviceIdHex);
            Controls.Add(lblCUnitDeviceId);
            Controls.Add(lblDeviceId);
            Controls.Add(lblCDeviceId);
            Controls.Add(lblCUnitVendorIdHex);
            Controls.Add(lblVendorIdHex);
            Controls.Add(lblCUnitVendorId);
            Controls.Add(lblVendorId);
            Controls.Add(lblCVendorId);
            Controls.Add(lblMenuTestFunction);
            Name = "ctrlDisplayServiceIOLink";
            Size = new Size(397, 397);
            Controls.SetChildIndex(lblMenuTestFunction, 0);
            Controls.SetChildIndex(lblCVendorId, 0);
            Controls.SetChildIndex(lblVendorId, 0);
            Controls.SetChildIndex(lblCUnitVendorId, 0);
            Controls.SetChildIndex(lblVendorIdHex, 0);
            Controls.SetChildIndex(lblCUnitVendorIdHex, 0);
            Controls.SetChildIndex(lblCDeviceId, 0);
            Controls.SetChildIndex(lblDeviceId, 0);
            Controls.SetChildIndex(lblCUnitDeviceId, 0);
            Controls.SetChildIndex(lblDeviceIdHex, 0);
            Controls.SetChildIndex(lblCUnitDeviceIdHex, 0);
            Controls.SetChildIndex(lblMenuIOLinkCommunicationParameter, 0);
            Controls.SetChildIndex(lblCProtocolVersion, 0);
            Controls.SetChildIndex(lblProtocolVersion, 0);
            Controls.SetChildIndex(lblCMinCylcleTime, 0);
            Controls.SetChildIndex(lblMinCylcleTime, 0);
            Controls.SetChildIndex(lblCUnitMinCylcleTime, 0);
            Controls.SetChildIndex(lblCMasterCylcleTime, 0);
            Controls.SetChildIndex(lblMasterCylcleTime, 0);
            Controls.SetChildIndex(lblCUnitMasterCylcleTime, 0);
            Controls.SetChildIndex(lblCSIOSupport, 0);
            Controls.SetChildIndex(lblSIOSupport, 0);
            Controls.SetChildIndex(lblCProcessDataInput, 0);
            Controls.SetChildIndex(lblProcessDataInput, 0);
            Controls.SetChildIndex(lblCUnitProcessDataInput, 0);
            Controls.SetChildIndex(lblCProcessDataOutput, 0);
            Controls.SetChildIndex(lblProcessDataOutput, 0);
            Controls.SetChildIndex(lblCUnitProcessDataOutput, 0);
            ResumeLayout(false);
        }
        #endregion
    }
}
