namespace SYSAVEX
{
    /// <summary>
    /// 指令应答ID
    /// </summary>
    public enum OperateCodeResponse
    {
        /// <summary>
        /// 未知指令
        /// </summary>
        OCR_UNKNOW = 0,
        /// <summary>
        /// 扫描设备上线指令应答
        /// </summary>
        OCR_BASE_SCAN_DEVIEC_ONLINE = 0x000F,
        /// <summary>
        /// 地址设置指令应答
        /// </summary>
        OCR_BASE_DETECT_ADDRESS = 0xE5F6,
        /// <summary>
        /// 修改物理地址(编号)应答
        /// </summary>
        OCR_BASE_MODIFY_ADDRESS = 0xE5F8,
        /// <summary>
        /// 配置文件读取指令应答
        /// </summary>
        OCR_BASE_DEVICE_BACKUP_TOTAL = 0xDC11,
        /// <summary>
        /// 配置文件读取指令应答
        /// </summary>
        OCR_BASE_DEVICE_BACKUP_SMALL = 0xDC15,
        /// <summary>
        /// 配置文件发送指令应答
        /// </summary>
        OCR_BASE_DEVICE_RESTORE_TOTAL = 0xDC17,
        /// <summary>
        /// 读取MAC指令应答
        /// </summary>
        OCR_BASE_MAC_ADDRESS_READ = 0xF004,
        /// <summary> 
        /// 修改MAC地址指令应答
        /// </summary>
        OCR_BASE_MAC_ADDRESS_MODIFY = 0xF002,
        /// <summary>
        /// 备注上传指令应答
        /// </summary>
        OCR_BASE_WRITE_DEVICE_REMARK = 0x0011,
        /// <summary>
        /// 固件版本读取指令应答
        /// </summary>
        OCR_BASE_READ_FIRMWARE_VERSION = 0xEEFE,
        /// <summary>
        /// 通过MAC地址修改设备Id应答
        /// </summary>
        OCR_BASE_MODIFY_ID_BY_MAC = 0xF006,
        /// <summary>
        /// 设备上下线检测指令应答
        /// </summary>
        OCR_BASE_DEVICE_ON_LINE = 0xF066,

        /// <summary>
        /// 单灯光控制应答
        /// </summary>
        OCR_DIMMER_SINGLE_LIGHT_CONTROL = 0x0032,
        /// <summary>
        /// 场景控制应答
        /// </summary>
        OCR_DIMMER_SCENE_CONTROL = 0x0003,
        /// <summary>
        /// 查询所有场景运行中回路的情况应答
        /// </summary>
        OCR_DIMMER_READ_ALL_SCENE_ZONES_RUNNING = 0xF079,
        /// <summary>
        /// 序列执行启动指令应答
        /// </summary>
        OCR_DIMMER_SEQUENCE_CONTROL = 0x001B,
        /// <summary>
        /// 查询序列执行中回路的情况应答
        /// </summary>
        OCR_DIMMER_READ_SEQUENCE_ZONES_RUNNING = 0xE015,
        /// <summary>
        /// 一键正反控制应答
        /// </summary>
        OCR_DIMMER_REVERSING_CONTROL = 0xDC1D,
        /// <summary>
        /// 读取回路亮度指令应答
        /// </summary>
        OCR_DIMMER_READ_STATUS_CHANNELS = 0x0034,

        /// <summary>
        /// 查询回路设置指令应答
        /// </summary>
        OCR_DIMMER_READ_SETTING_ZONES = 0x0005,
        /// <summary>
        /// 设置回路可见指令应答
        /// </summary>
        OCR_DIMMER_MAKE_ZONES_DIMMER = 0x0007,

        /// <summary>
        /// 查询回路备注指令应答
        /// </summary>
        OCR_DIMMER_READ_REMARK_ONE_ZONE = 0xF00B,
        /// <summary>
        /// 修改回路备注指令应答
        /// </summary>
        OCR_DIMMER_WRITE_REMARK_ONE_ZONE = 0xF00D,

        /// <summary>
        /// This is the reply to reading the power-on setting. Its write reply comes two codes
        /// later, at 0xF054.
        /// </summary>
        OCR_DIMMER_READ_POWER_ON = 0xF052,

        OCR_DIMMER_WRITE_POWER_ON = 0xF054,

        /// <summary>
        /// Each value is the reply code a device sends back, so changing one stops that reply from
        /// matching. The scene model replies sit in the low range, apart from the 0xF0xx scene
        /// remark and power-on replies below.
        /// </summary>
        OCR_DIMMER_READ_SCENE_MODEL = 0x0001,
        OCR_DIMMER_MODIFY_SCENE_MODEL = 0x0009,
        OCR_DIMMER_READ_REMARK_ZONE_SCENE = 0xF025,
        OCR_DIMMER_WRITE_REMARK_ZONE_SCENE = 0xF027,
        OCR_DIMMER_SCENE_POWER_ON = 0xF056,
        OCR_DIMMER_MODIFY_SCENE_POWER_ON = 0xF058,

        /// <summary>
        /// This is the reply to reading a sequence remark. Its modify reply is 0xF031, just below.
        /// </summary>
        OCR_DIMMER_READ_SEQUENCE_REMARK = 0xF029,

        OCR_DIMMER_MODIFY_SEQUENCE_REMARK = 0xF031,
        /// <summary>
        /// The four sequence replies use 0x0013, 0x0015, 0x0017 and 0x0019. A new code in this
        /// range must not reuse one of them, because two names with one value make switch case
        /// labels collide.
        /// </summary>
        OCR_DIMMER_READ_SEQUENCE_RUNNING = 0x0013,             //查询序列信息指令应答
        OCR_DIMMER_MODIFY_SEQUENCE_RUNNING = 0x0019,             //修改序列信息指令应答
        OCR_DIMMER_READ_SEQUENCE_DETAIL = 0x0015,             //查询明细序列指令应答
        OCR_DIMMER_MODIFY_SEQUENCE_DETAIL = 0x0017,             //修改明细序列指令应答

        /// <summary>
        /// The channel replies come in read/write pairs two apart, from 0xF00F up to 0xF019.
        /// </summary>
        OCR_DIMMER_READ_CHANNEL_REMARK = 0xF00F,              //读取回路备注指令应答
        OCR_DIMMER_WRITE_CHANNEL_REMARK = 0xF011,              //写入回路备注指令应答
        OCR_DIMMER_READ_CHANNEL_TYPE = 0xF013,              //读取回路类型指令应答
        OCR_DIMMER_MODIFY_CHANNEL_TYPE = 0xF015,              //写入回路类型指令应答
        OCR_DIMMER_READ_CHANNEL_LIMIT = 0xF017,              //读取回路可变电压上下限指令应答
        OCR_DIMMER_WRITE_CHANNEL_LIMIT = 0xF019,              //写入回路可变电压上下限指令应答

        OCR_DIMMER_REPORT_STATUS = 0xEFFF,              //报告回路亮度状态指令应答

        /// <summary>
        /// The touch-panel key replies use the 0xD2xx range, with read at 0xD21D and write at
        /// 0xD21F.
        /// </summary>
        OCR_CTOUCH_READ_SETTINGS_OF_SPECIFY_COMMAND = 0xD21D,              //查询指定按键的设置应答
        OCR_CTOUCH_WRITE_SETTINGS_OF_SPECIFY_COMMAND = 0xD21F,              //修改指定按键的设置应答
    }
}
