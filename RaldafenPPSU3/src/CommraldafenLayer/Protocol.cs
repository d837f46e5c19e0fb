/*
 * Defines the common base for device protocols. Subclasses must implement HandsShake, Read and
 * Write. The other operations are virtual and by default do nothing or return 0 or null. A single
 * static counter shared by every Protocol instance hands out 2-byte sequence IDs. CreateSequenceID
 * takes the next ID under a lock and records it in the instance's SectionID.
 */
using System;
using System.Text;

namespace Raldafen.PPS.U3.CommraldafenLayer
{
    /// <summary>
    /// 提供了通讯协议的统一接口，其它所有对协议已经进行了的封装，除非特殊要求，一般不推荐直接使用此类
    /// </summary>
    public abstract class Protocol
    {
        private IDevice device;

        public Protocol()
        {
        }

		/// <summary>
        /// 获取或设置所选择的U3实例
        /// </summary>
        public IDevice Device
        {
            get { return device; }
			// Only subclasses can choose the device, and the field is written only when the value
			// differs.
			protected set 
			{ 
				if(device!=value)
				{
					device=value;
				}
			}
        }
        /// <summary>
        /// 获取协议的描述实现
        /// </summary>
        protected ProtocolDescription Description
        {
            // Returns the process-wide current description, not a per-instance copy.
            get { return ProtocolDescription.Current; }
        }
        //===================

		/// <summary>
        /// 驱动U3发出握手包,并返回握手请求返回的包
        /// </summary>
        /// <returns>返回HandsShakeInfo.None时表示执行IO错误</returns>
        public abstract HandsShakeInfo HandsShake();
        public abstract HandsShakeInfo HandsShake(byte[] Product);
        //===================

		public const int PSWSTATUS = 4;	// INFO数据区，密码访问状态字段的偏置
        public event PasswordEventHandler InputPassword;	// 当项目访问时需要密码时热枪端弹出输入密码窗口的事件
		protected virtual void OnInputPassword(PasswordEventArgs e)
        {
			if (InputPassword != null)
			{		
				InputPassword(this,e);
			}
        }
		/// <summary>
        /// 驱动U3进行预定义数据读取
        /// </summary>
        /// <remarks>
        /// 一般用于预定义协议的读取
        /// </remarks>
        /// <param name="cmd"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public abstract byte[] Read(byte[] cmd, int length);

        /// <summary>
        /// 驱动U3进行数据写入
        /// </summary>
        /// <remarks>
        /// 一般用于预定义协议的写入
        /// </remarks>
        /// <param name="cmd"></param>
        /// <param name="data"></param>
        /// <returns>写入成功返回true</returns>
        public abstract bool Write(byte[] cmd, byte[] data);

		/// <summary>
		/// Counts from 1 to 65535 and wraps back to 1, so 0 is never issued. The field always holds
		/// the next ID to hand out.
		/// </summary>
		protected class SequenceID
		{
			private ushort id = 1;
			public ushort CurrentID
			{
				get
				{
					// When the field is 1, the last ID issued was 65535, or none has been issued
					// yet. For example, after issuing 5 the field is 6 and this returns 5.
					if(id == 1)//溢出极值处理
						return ushort.MaxValue;
					else
						return (ushort)(id -1);
				}
			}

			private void Increase()
			{
				id = (ushort)(id == ushort.MaxValue ? 1 : id +1);
			}

			public byte[] ToBytes()
			{
				// The BitConverter bytes are reversed, which gives big-endian order on a
				// little-endian host. For ID 5 this returns {0x00, 0x05}.
				byte[] seq = BitConverter.GetBytes(id);
				Array.Reverse(seq);
				// The counter is advanced after the bytes are captured, so CurrentID then equals
				// the ID just returned.
				Increase();
				return seq;
			}
			public int Equal(byte[] seq)
			{
				// The caller's array is reversed in place, so it is no longer in its received
				// order after this call.
				Array.Reverse(seq);
				ushort current = (ushort)DataConvert.ToInt(seq);
				// Returns 0 for a match, -1 when the received ID is above the last issued one and
				// 1 when it is below.
				if(current == CurrentID)
				{
					return 0;
				}
				else if(current > CurrentID)
				{
					return -1;
				}
				else
				{
					return 1;
				}
			}
		}


		/// <summary>
		/// 驱动U3发送Bye消息，通知U3断开连接
		/// </summary>
		public virtual void ByeBye()
		{

		}

		/// <summary>
		/// 驱动U3对内部日期时间更新
		/// </summary>
		public virtual void UpdateDateTime()
		{
			
		}
		///<summary>
		///   终端SD卡执行python文件 
		/// </summary>
		///<param name="command">字符串格式：python /sdcard/1.py 在进度栏最后打印出RETURN:whatever返回值</param>
		public virtual int ExecuteCommand(string command) 
		{
			return 0;
		}

		/// <summary>
		/// 驱动U3对3时段密码进行读写
		/// </summary>
		/// <remarks>2010-10-21,密码读
		/// 用于预定义消息方式
		/// </remarks>
		public virtual int accessPassword(byte[] param) 
		{
			return 0;
		}

		/// <summary>
		/// 驱动U3对3时段密码进行读写
		/// </summary>
		/// <remarks>2010-10-21,密码写
		/// 用于预定义消息方式
		/// </remarks>
		public virtual int accessPasswordWrite(byte[] param) 
		{
			return 0;
		}


		/// <summary>
		/// 驱动U3发送通用命令
		/// </summary>
		public virtual int Command(byte[] cmd) 
		{
			return 0;
		}
		

		public virtual void Inform(byte[] cmd, byte[] data) 
		{
			
		}
		
		
		//---------------------------------------------------
		// 这两个函数为非协议数据通讯做了封装
		//----
		// Call this reboot device
		public virtual void RebootDevice(Int16 msec)
		{
			
		}

		public virtual byte[] Receive()
		{
			return null;
		}
		
		/// <summary>
		/// Static, so every Protocol instance draws from one ID sequence.
		/// </summary>
		private static Protocol.SequenceID sequenceID = new Protocol.SequenceID();
		private byte[] sectionID;//外部协议选用字段，要求标识每个命令唯一，即唯一码！		
		public byte[] SectionID 
		{
			get{ return sectionID;} 
			protected set{ sectionID = value;}

		}

		
		private static BusinessType businessType = BusinessType.BT_U4;

		public static BusinessType BusType
		{
			get { return businessType; }
			set { businessType = value; }
		}

		protected byte[] CreateSequenceID()
		{
			// The lock makes taking the bytes, advancing the shared counter and setting SectionID
			// a single step across threads.
			lock ( sequenceID )
			{
				SectionID = sequenceID.ToBytes();
				return SectionID;
			}
		}
    }
}
