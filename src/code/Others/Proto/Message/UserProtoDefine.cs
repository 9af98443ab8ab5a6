using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

//名称空间
namespace Proto
{
	/// <summary>
	/// 220.对某个好友赠送礼物
	///
	///
	/// service: user_service
	///
	/// cmd: 12034
	/// </summary>
	public class UserProto012034 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012034()
		{
			m_field_size = 4; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public uint giftItemID; //礼物物品ID
		public uint giftItemCount; //赠送的个数
		public tagBroadcastSinglePlayerData dstPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData; //感谢信的接收者的信息
		public bool successFlag; //标志本次发送是否成功

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagBroadcastSinglePlayerData";
			if (null != dstPlayerInfo)
			{
				dstPlayerInfo.reset(); //重置
			}
			else
			{
				dstPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;
			}
			field.object_value = dstPlayerInfo; //感谢信的接收者的信息


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			giftItemID = 0; //礼物物品ID


			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			giftItemCount = 0; //赠送的个数


			field = m_field_list[3];
			field.field_type = 10;
			field.int32_value = 0;
			successFlag = false; //标志本次发送是否成功

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012034", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = dstPlayerInfo; //感谢信的接收者的信息

			m_field_list[1].uint32_value = giftItemID; //礼物物品ID

			m_field_list[2].uint32_value = giftItemCount; //赠送的个数

			m_field_list[3].int32_value = successFlag ? 1 : 0; //标志本次发送是否成功

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			if (null != dstPlayerInfo) { dstPlayerInfo.Dispose(); }
			dstPlayerInfo = field.object_value as tagBroadcastSinglePlayerData; //感谢信的接收者的信息
			field.object_value = null;

			field = m_field_list[1];
			giftItemID = field.uint32_value; //礼物物品ID

			field = m_field_list[2];
			giftItemCount = field.uint32_value; //赠送的个数

			field = m_field_list[3];
			successFlag = field.int32_value == 0 ? false : true; //标志本次发送是否成功
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 221.请求查看对某个赠送礼物的记录
	///
	///
	/// service: user_service
	///
	/// cmd: 12035
	/// </summary>
	public class UserProto012035 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012035()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong dstPlayerGuid; //好友的GUID

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			dstPlayerGuid = 0; //好友的GUID

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012035", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = dstPlayerGuid; //好友的GUID

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			dstPlayerGuid = field.uint64_value; //好友的GUID
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 222.请求查看对某个赠送礼物的记录的回复
	///
	///
	///
	/// service: user_service
	///
	/// cmd: 12036
	/// </summary>
	public class UserProto012036 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012036()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public bool successFlag; //标志本次发送是否成功

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;
			successFlag = false; //标志本次发送是否成功

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012036", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = successFlag ? 1 : 0; //标志本次发送是否成功

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			successFlag = field.int32_value == 0 ? false : true; //标志本次发送是否成功
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 225.请求今天提问的次数
	///
	///
	/// service: user_service
	///
	/// cmd: 12037
	/// </summary>
	public class UserProto012037 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012037()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012037", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 226.请求今天提问的次数的回复
	///
	///
	///
	/// service: user_service
	///
	/// cmd: 12038
	/// </summary>
	public class UserProto012038 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012038()
		{
			m_field_size = 2; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public uint todayGiveAdviceCount; //玩家今天提交建议或者提问的总次数
		public bool getBonusFlag; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			todayGiveAdviceCount = 0; //玩家今天提交建议或者提问的总次数


			field = m_field_list[1];
			field.field_type = 10;
			field.int32_value = 0;
			getBonusFlag = false; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012038", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = todayGiveAdviceCount; //玩家今天提交建议或者提问的总次数

			m_field_list[1].int32_value = getBonusFlag ? 1 : 0; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			todayGiveAdviceCount = field.uint32_value; //玩家今天提交建议或者提问的总次数

			field = m_field_list[1];
			getBonusFlag = field.int32_value == 0 ? false : true; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 226.请求设置建议或提问的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12039
	/// </summary>
	public class UserProto012039 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012039()
		{
			m_field_size = 5; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public uint adviceType; //建议的种类[1:程序bug, 2:游戏优化, 3:内容添加, 4:我要吐槽, 5:提问]
		public string qqNumber = string.Empty; //QQ号码
		public string phoneNumber = string.Empty; //玩家的手机号码, 建议使用英文
		public string title = string.Empty; //玩家的建议或者提问的标题
		public string content = string.Empty; //玩家的建议或者提问的详细内容

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			adviceType = 0; //建议的种类[1:程序bug, 2:游戏优化, 3:内容添加, 4:我要吐槽, 5:提问]


			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			qqNumber = string.Empty; //QQ号码


			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = string.Empty;
			phoneNumber = string.Empty; //玩家的手机号码, 建议使用英文


			field = m_field_list[3];
			field.field_type = 7;
			field.string_value = string.Empty;
			title = string.Empty; //玩家的建议或者提问的标题


			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = string.Empty;
			content = string.Empty; //玩家的建议或者提问的详细内容

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012039", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = adviceType; //建议的种类[1:程序bug, 2:游戏优化, 3:内容添加, 4:我要吐槽, 5:提问]

			m_field_list[1].string_value = qqNumber; //QQ号码

			m_field_list[2].string_value = phoneNumber; //玩家的手机号码, 建议使用英文

			m_field_list[3].string_value = title; //玩家的建议或者提问的标题

			m_field_list[4].string_value = content; //玩家的建议或者提问的详细内容

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			adviceType = field.uint32_value; //建议的种类[1:程序bug, 2:游戏优化, 3:内容添加, 4:我要吐槽, 5:提问]

			field = m_field_list[1];
			qqNumber = field.string_value; //QQ号码

			field = m_field_list[2];
			phoneNumber = field.string_value; //玩家的手机号码, 建议使用英文

			field = m_field_list[3];
			title = field.string_value; //玩家的建议或者提问的标题

			field = m_field_list[4];
			content = field.string_value; //玩家的建议或者提问的详细内容
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 227.请求设置建议或提问的协议包的回复
	///
	///
	///
	/// service: user_service
	///
	/// cmd: 12040
	/// </summary>
	public class UserProto012040 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012040()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public bool getBonusFlag; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 10;
			field.int32_value = 0;
			getBonusFlag = false; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012040", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = getBonusFlag ? 1 : 0; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			getBonusFlag = field.int32_value == 0 ? false : true; //当前玩家是否已经领取了[提交一次建议或者提问的]礼包
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 237.请求回赠某个好友的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12042
	/// </summary>
	public class UserProto012042 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012042()
		{
			m_field_size = 4; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public tagBroadcastSinglePlayerData srcPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData; //当前玩家的信息
		public tagBroadcastSinglePlayerData dstPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData; //感谢信的接收者的信息
		public uint giftItemID; //礼物物品ID
		public uint giftItemCount; //回赠的个数

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagBroadcastSinglePlayerData";
			if (null != srcPlayerInfo)
			{
				srcPlayerInfo.reset(); //重置
			}
			else
			{
				srcPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;
			}
			field.object_value = srcPlayerInfo; //当前玩家的信息


			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "tagBroadcastSinglePlayerData";
			if (null != dstPlayerInfo)
			{
				dstPlayerInfo.reset(); //重置
			}
			else
			{
				dstPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;
			}
			field.object_value = dstPlayerInfo; //感谢信的接收者的信息


			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			giftItemID = 0; //礼物物品ID


			field = m_field_list[3];
			field.field_type = 3;
			field.uint32_value = 0;
			giftItemCount = 0; //回赠的个数

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012042", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = srcPlayerInfo; //当前玩家的信息

			m_field_list[1].object_value = dstPlayerInfo; //感谢信的接收者的信息

			m_field_list[2].uint32_value = giftItemID; //礼物物品ID

			m_field_list[3].uint32_value = giftItemCount; //回赠的个数

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			if (null != srcPlayerInfo) { srcPlayerInfo.Dispose(); }
			srcPlayerInfo = field.object_value as tagBroadcastSinglePlayerData; //当前玩家的信息
			field.object_value = null;

			field = m_field_list[1];
			if (null != dstPlayerInfo) { dstPlayerInfo.Dispose(); }
			dstPlayerInfo = field.object_value as tagBroadcastSinglePlayerData; //感谢信的接收者的信息
			field.object_value = null;

			field = m_field_list[2];
			giftItemID = field.uint32_value; //礼物物品ID

			field = m_field_list[3];
			giftItemCount = field.uint32_value; //回赠的个数
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 239.请求某个好友的动态(即基本信息)的信息
	///
	///
	/// service: user_service
	///
	/// cmd: 12044
	/// </summary>
	public class UserProto012044 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012044()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public tagBroadcastSinglePlayerData srcPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData; //当前玩家的信息

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagBroadcastSinglePlayerData";
			if (null != srcPlayerInfo)
			{
				srcPlayerInfo.reset(); //重置
			}
			else
			{
				srcPlayerInfo = ProtoFactory.Instance().create_instance("tagBroadcastSinglePlayerData") as tagBroadcastSinglePlayerData;
			}
			field.object_value = srcPlayerInfo; //当前玩家的信息

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012044", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = srcPlayerInfo; //当前玩家的信息

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			if (null != srcPlayerInfo) { srcPlayerInfo.Dispose(); }
			srcPlayerInfo = field.object_value as tagBroadcastSinglePlayerData; //当前玩家的信息
			field.object_value = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 241.请求增加某个好友的亲密度的信息
	///
	///
	/// service: user_service
	///
	/// cmd: 12046
	/// </summary>
	public class UserProto012046 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012046()
		{
			m_field_size = 2; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong otherPlayerGuid; //好友的GUID
		public uint curFriendlyValue; //现有的友好度

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			otherPlayerGuid = 0; //好友的GUID


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			curFriendlyValue = 0; //现有的友好度

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012046", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = otherPlayerGuid; //好友的GUID

			m_field_list[1].uint32_value = curFriendlyValue; //现有的友好度

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			otherPlayerGuid = field.uint64_value; //好友的GUID

			field = m_field_list[1];
			curFriendlyValue = field.uint32_value; //现有的友好度
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 242.请求增加某个好友的亲密度的回复
	///
	///
	///
	/// service: user_service
	///
	/// cmd: 12048
	/// </summary>
	public class UserProto012048 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012048()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public tagProtoSingleFriendData updateFriendData = ProtoFactory.Instance().create_instance("tagProtoSingleFriendData") as tagProtoSingleFriendData; //返回的友好度

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoSingleFriendData";
			if (null != updateFriendData)
			{
				updateFriendData.reset(); //重置
			}
			else
			{
				updateFriendData = ProtoFactory.Instance().create_instance("tagProtoSingleFriendData") as tagProtoSingleFriendData;
			}
			field.object_value = updateFriendData; //返回的友好度

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012048", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = updateFriendData; //返回的友好度

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			if (null != updateFriendData) { updateFriendData.Dispose(); }
			updateFriendData = field.object_value as tagProtoSingleFriendData; //返回的友好度
			field.object_value = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 253.请求领取[好友赠送]礼包的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12053
	/// </summary>
	public class UserProto012053 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012053()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012053", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 254.请求领取[好友赠送]礼包的协议包的回复
	///
	///
	/// service: user_service
	///
	/// cmd: 12054
	/// </summary>
	public class UserProto012054 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012054()
		{
			m_field_size = 2; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public uint level; //领取到的等级礼包[1-5]
		public uint lastGotFriendTimestamp; //下一次领取[成为好友]礼包的时间戳

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			level = 0; //领取到的等级礼包[1-5]


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			lastGotFriendTimestamp = 0; //下一次领取[成为好友]礼包的时间戳

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012054", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = level; //领取到的等级礼包[1-5]

			m_field_list[1].uint32_value = lastGotFriendTimestamp; //下一次领取[成为好友]礼包的时间戳

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			level = field.uint32_value; //领取到的等级礼包[1-5]

			field = m_field_list[1];
			lastGotFriendTimestamp = field.uint32_value; //下一次领取[成为好友]礼包的时间戳
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 255.请求领取[音巢邀请]礼包的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12055
	/// </summary>
	public class UserProto012055 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012055()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012055", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 256.请求领取[音巢邀请]礼包的协议包的回复
	///
	///
	/// service: user_service
	///
	/// cmd: 12056
	/// </summary>
	public class UserProto012056 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012056()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public uint level; //领取到的等级礼包[1-5]

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			level = 0; //领取到的等级礼包[1-5]

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012056", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = level; //领取到的等级礼包[1-5]

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			level = field.uint32_value; //领取到的等级礼包[1-5]
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 257.请求领取[昨日的好友祝福经验]的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12057
	/// </summary>
	public class UserProto012057 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012057()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012057", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 258.通知主程序去领取[每日好友祝福经验]礼包
	///
	/// 主程序的session-msg-id: SESSION_NORMAL_ROLE_LOGIN_GOT_FRIEND_BLESS_EXP_BONUS_SC_NTF
	///
	/// service: user_service
	///
	/// cmd: 12060
	/// </summary>
	public class UserProto012060 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012060()
		{
			m_field_size = 4; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong friendGuid; //已有好友的guid, 来自于哪个好友
		public uint eventGuid; //触发的事件的guid
		public string eventDesc = string.Empty; //触发的事件的描述, 需要用内部编码, 如:[第一天][第二天][第三天]...
		public List<tagSingleItemData> itemList = new List<tagSingleItemData>(); //奖励的物品

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			friendGuid = 0; //已有好友的guid, 来自于哪个好友


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			eventGuid = 0; //触发的事件的guid


			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = string.Empty;
			eventDesc = string.Empty; //触发的事件的描述, 需要用内部编码, 如:[第一天][第二天][第三天]...


			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "tagSingleItemData";
			if (null != itemList && itemList.Count > 0)
			{
				for (int j = 0; j < itemList.Count; j++)
				{
					itemList[j].Dispose();
				}
				itemList.Clear();
			}
			if (null == field.object_value) { field.object_value = itemList; }
			else{ (field.object_value as IList).Clear(); }

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012060", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = friendGuid; //已有好友的guid, 来自于哪个好友

			m_field_list[1].uint32_value = eventGuid; //触发的事件的guid

			m_field_list[2].string_value = eventDesc; //触发的事件的描述, 需要用内部编码, 如:[第一天][第二天][第三天]...

			m_field_list[3].object_value = itemList; //奖励的物品

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			//临时List
			IList tmp_List = null;
			field = m_field_list[0];
			friendGuid = field.uint64_value; //已有好友的guid, 来自于哪个好友

			field = m_field_list[1];
			eventGuid = field.uint32_value; //触发的事件的guid

			field = m_field_list[2];
			eventDesc = field.string_value; //触发的事件的描述, 需要用内部编码, 如:[第一天][第二天][第三天]...

			field = m_field_list[3];
			tmp_List = field.object_value as IList;
			field.object_value = null;
			if (null != tmp_List)
			{
				for (int j = 0; j < tmp_List.Count; j++)
				{
					itemList.Add(tmp_List[j] as tagSingleItemData);
				}
				tmp_List.Clear();
			}
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 259.祝福某个好友某个动作的事件的请求的协议包
	///
	///
	/// service: user_service
	///
	/// cmd: 12061
	/// </summary>
	public class UserProto012061 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012061()
		{
			m_field_size = 3; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong targetFriendGuid; //祝福的目标好友的guid
		public uint eventGuid; //触发的事件的guid
		public uint blessType; //赠送的某个祝福的类型id

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			targetFriendGuid = 0; //祝福的目标好友的guid


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			eventGuid = 0; //触发的事件的guid


			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			blessType = 0; //赠送的某个祝福的类型id

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012061", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = targetFriendGuid; //祝福的目标好友的guid

			m_field_list[1].uint32_value = eventGuid; //触发的事件的guid

			m_field_list[2].uint32_value = blessType; //赠送的某个祝福的类型id

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			targetFriendGuid = field.uint64_value; //祝福的目标好友的guid

			field = m_field_list[1];
			eventGuid = field.uint32_value; //触发的事件的guid

			field = m_field_list[2];
			blessType = field.uint32_value; //赠送的某个祝福的类型id
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 260.祝福某个好友某个动作的事件的[主程序]推送
	///
	/// 主程序的session-msg-id: SESSION_SINGLE_PLAYER_PRAY_FOR_FRIEND_FOR_EVENT_SC_BROADCAST
	///
	/// service: user_service
	///
	/// cmd: 12062
	/// </summary>
	public class UserProto012062 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012062()
		{
			m_field_size = 5; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong blessSenderGuid; //祝福发送者的好友guid
		public ulong blessTargetGuid; //祝福目标好友guid
		public uint blessType; //赠送的某个祝福的类型id
		public ulong gotExpValue; //增加的经验值
		public uint blessEventGuid; //触发的事件的guid

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			blessSenderGuid = 0; //祝福发送者的好友guid


			field = m_field_list[1];
			field.field_type = 4;
			field.uint64_value = 0;
			blessTargetGuid = 0; //祝福目标好友guid


			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			blessType = 0; //赠送的某个祝福的类型id


			field = m_field_list[3];
			field.field_type = 4;
			field.uint64_value = 0;
			gotExpValue = 0; //增加的经验值


			field = m_field_list[4];
			field.field_type = 3;
			field.uint32_value = 0;
			blessEventGuid = 0; //触发的事件的guid

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012062", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = blessSenderGuid; //祝福发送者的好友guid

			m_field_list[1].uint64_value = blessTargetGuid; //祝福目标好友guid

			m_field_list[2].uint32_value = blessType; //赠送的某个祝福的类型id

			m_field_list[3].uint64_value = gotExpValue; //增加的经验值

			m_field_list[4].uint32_value = blessEventGuid; //触发的事件的guid

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			blessSenderGuid = field.uint64_value; //祝福发送者的好友guid

			field = m_field_list[1];
			blessTargetGuid = field.uint64_value; //祝福目标好友guid

			field = m_field_list[2];
			blessType = field.uint32_value; //赠送的某个祝福的类型id

			field = m_field_list[3];
			gotExpValue = field.uint64_value; //增加的经验值

			field = m_field_list[4];
			blessEventGuid = field.uint32_value; //触发的事件的guid
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 265.请求领取[每日好友祝福经验]礼包
	///
	///
	/// service: user_service
	///
	/// cmd: 12063
	/// </summary>
	public class UserProto012063 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto012063()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012063", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 400.修改工会名称与宣言的请求
	///
	///
	/// service: user_service
	///
	/// cmd: 13001
	/// </summary>
	public class UserProto013001 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013001()
		{
			m_field_size = 2; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public string guildName = string.Empty; //工会名字
		public string placard = string.Empty; //工会宣言

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 7;
			field.string_value = string.Empty;
			guildName = string.Empty; //工会名字


			field = m_field_list[1];
			field.field_type = 7;
			field.string_value = string.Empty;
			placard = string.Empty; //工会宣言

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto013001", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = guildName; //工会名字

			m_field_list[1].string_value = placard; //工会宣言

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			guildName = field.string_value; //工会名字

			field = m_field_list[1];
			placard = field.string_value; //工会宣言
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 400.下一个等级公会信息请求
	///
	///
	/// service: user_service
	///
	/// cmd: 13002
	/// </summary>
	public class UserProto013002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013002()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto013002", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 404.批量取消公会申请请求
	///
	///
	/// service: user_service
	///
	/// cmd: 13003
	/// </summary>
	public class UserProto013003 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013003()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public List<ulong> targetGuildGuids = new List<ulong>(); //目标公会guid们

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 104;
			targetGuildGuids.Clear();
			if (null == field.object_value) { field.object_value = targetGuildGuids; }
			else{ (field.object_value as IList).Clear(); }

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto013003", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = targetGuildGuids; //目标公会guid们

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			targetGuildGuids = field.object_value as List<ulong>; //目标公会guid们
			field.object_value = null;
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 单条公会选择解决状况
	/// </summary>
	public class tagSingleGuildApplyResponseData : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagSingleGuildApplyResponseData()
		{
			m_field_size = 2; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public ulong guildGuid; //选择的guild的guid
		public uint applyResult; //选择的处理决定

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			guildGuid = 0; //选择的guild的guid


			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			applyResult = 0; //选择的处理决定

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleGuildApplyResponseData", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = guildGuid; //选择的guild的guid

			m_field_list[1].uint32_value = applyResult; //选择的处理决定

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			field = m_field_list[0];
			guildGuid = field.uint64_value; //选择的guild的guid

			field = m_field_list[1];
			applyResult = field.uint32_value; //选择的处理决定
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 405.批量接受或者拒绝公会申请请求
	///
	///
	/// service: user_service
	///
	/// cmd: 13004
	/// </summary>
	public class UserProto013004 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013004()
		{
			m_field_size = 1; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		public List<tagSingleGuildApplyResponseData> responseList = new List<tagSingleGuildApplyResponseData>(); //回应列表

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagSingleGuildApplyResponseData";
			if (null != responseList && responseList.Count > 0)
			{
				for (int j = 0; j < responseList.Count; j++)
				{
					responseList[j].Dispose();
				}
				responseList.Clear();
			}
			if (null == field.object_value) { field.object_value = responseList; }
			else{ (field.object_value as IList).Clear(); }

		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto013004", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = responseList; //回应列表

			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;

			//临时List
			IList tmp_List = null;
			field = m_field_list[0];
			tmp_List = field.object_value as IList;
			field.object_value = null;
			if (null != tmp_List)
			{
				for (int j = 0; j < tmp_List.Count; j++)
				{
					responseList.Add(tmp_List[j] as tagSingleGuildApplyResponseData);
				}
				tmp_List.Clear();
			}
		} //end function stream
	} //end struct 
	
	/// <summary>
	/// 406.群发邮件请求
	///
	///
	/// service: user_service
	///
	/// cmd: 13005
	/// </summary>
	public class UserProto013005 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UserProto013005()
		{
			m_field_size = 0; //设置字段的个数
			init_fields(); //提前预设字段, 初始化
			reset();
		}

		//将该结构的初始值, 全部设置为0值
		public void reset()
		{
		}

		//释放自定义分配的内存[如指针类型的数据]
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto013005", this);
		}

		//序列化协议包
		public override void Serialize(ProtoWriterStream stream)
		{
			// 写入字节流
			serialize_stream(stream);

		}

		//反序列化协议包
		public override void Deserialize(ProtoReaderStream stream)
		{
			//reset数据
			reset();

			// 读取字节流
			unserialize_stream(stream);

			//字段
			ProtoField field = null;
		} //end function stream
	} //end struct 

} //end namespace
