/*
 * Describes the byte layout of security command messages so they can be marshalled to and from raw
 * buffers. Every packet starts with a packed Header carrying command group, command id, data
 * length and status, followed by a command-specific payload. ResponsePacket overlays these
 * payloads at offset 0, so one buffer can be read as whichever reply matches the command id. Fixed
 * arrays are spelled out as single byte fields, with Length and a byte[] property linking them
 * through StandardTypes helpers.
 */
using System.Runtime.InteropServices;

namespace SurfaceCommonHeaders {
	public class SecurityRequest {
		//=============================================================================
		//
		//  Abstract:
		//      CPU/ME communication protocol
		//

		public enum CommandId {
			/// <summary>
			/// Header.CommandId is a plain byte, so these values need a cast when stored there; all
			/// six fit in one byte.
			/// </summary>
			CommandIdSetCommandDeprecated      = 0,    // MEI_SET_SECURITY_COMMAND
			CommandIdGetCommandDeprecated      = 1,    // MEI_GET_SECURITY_COMMAND
			CommandIdMfgGetNonceId             = 2,    // MEI_MFG_GET_NONCE  
			CommandIdMfgGetRuntimeModeId       = 3,    // MEI_MFG_GET_RUNTIME_MODE
			CommandIdMfgGetHardwareId          = 4,    // MEI_MFG_GET_HARDWARE_ID 
			CommandIdMfgSetRuntimeModeToCustomerId = 5,// MEI_MFG_SET_RUNTIME_MODE_TO_CUSTOMER

		}

		public static class Constants {
			/// <summary>
			/// Nonce._NonceArray.Length returns this value, so it must stay equal to the number of
			/// Val fields there.
			/// </summary>
			public const byte MaxNonceSizeBytes = 32;
		}

		/// <summary>
		/// Byte-backed so the group takes exactly one byte of Header; CommandGroupCount is one past
		/// the last real group.
		/// </summary>
		public enum CommandGroup : byte {
			CommandGroupInvalid          = 0, // invalid command
			CommandGroupManufacturing    = 1, // for MFG and Recovery
			CommandGroupPowerAccumulation= 2, // for power bridge and PAE
			CommandGroupUtility          = 3, // other commands not in above categories

			CommandGroupCount 
		}
		public enum Status : uint {
			StatusSuccess   = 0,
			StatusError     = 1,
			StatusIdle      = 252,
			StatusBusy      = 254,
		}
		/// <summary>
		/// With Pack=1 there is no padding: 1+1+1+4 (uint Status) +4 reserved gives 11 bytes, in
		/// declaration order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct Header{
			public CommandGroup CommandGroup;      // command group
			public byte CommandId;          // command ID
			public byte DataLengthBytes;    // size of data
			public Status Status;          // error code

			[StructLayout(LayoutKind.Sequential, Pack = 1)]
			public struct ReservedArray{
				public byte Val0;
				public byte Val1;
				public byte Val2;
				public byte Val3;

				/// <summary>
				/// Must match the four Val fields above; change both together.
				/// </summary>
				public uint Length(){
					return 4;
				}
				 public byte[] Reserved{
					get{
						return StandardTypes.GetArrayFromStruct<ReservedArray, byte> (this);
					}
					set{
						// Takes ref this, so it writes into this struct instance; calling it on a
						// temporary copy would not change the stored header.
						StandardTypes.AssignArrayToStruct<ReservedArray, byte> (ref this, value);
					}
				}
			}
			public ReservedArray Reserved;
		}

		/// <summary>
		/// Packed size is 11 header bytes plus 32 nonce bytes, 43 in all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct Nonce{
			public Header Header;
			[StructLayout(LayoutKind.Sequential, Pack = 1)]
			public struct _NonceArray{
				public byte Val0; 
				public byte Val1; 
				public byte Val2; 
				public byte Val3; 
				public byte Val4; 
				public byte Val5; 
				public byte Val6; 
				public byte Val7; 
				public byte Val8; 
				public byte Val9; 
				public byte Val10;
				public byte Val11;
				public byte Val12;
				public byte Val13;
				public byte Val14;
				public byte Val15;
				public byte Val16;
				public byte Val17;
				public byte Val18;
				public byte Val19;
				public byte Val20;
				public byte Val21;
				public byte Val22;
				public byte Val23;
				public byte Val24;
				public byte Val25;
				public byte Val26;
				public byte Val27;
				public byte Val28;
				public byte Val29;
				public byte Val30;
				public byte Val31;
					  
				public uint Length(){
					return Constants.MaxNonceSizeBytes;
				}
				public byte[] _Nonce{
					get{
						return StandardTypes.GetArrayFromStruct<_NonceArray, byte> (this);
					}
					set{
						StandardTypes.AssignArrayToStruct<_NonceArray, byte> (ref this, value);
					}
				}
			}
			public _NonceArray _Nonce;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct RuntimeMode{
			public Header Header;
			public StandardTypes.RuntimeMode _RuntimeMode ; // physical mode
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct HardwareId{
			public Header Header;
			public ushort _HardwareId;       // 0xFF for null container
			public ushort SkuId            ;
		}

		/// <summary>
		/// All members share offset 0, so the struct is as large as its largest member and each
		/// member begins with the same Header bytes.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct ResponsePacket{
			[FieldOffset(0)]
			public Nonce MfgGetNonceId;
			[FieldOffset(0)]
			public RuntimeMode MfgGetRuntimeModeId;
			[FieldOffset(0)]
			public HardwareId MfgGetHardwareId;
			/// <summary>
			/// This reply reuses the RuntimeMode layout, so it reads the same bytes as
			/// MfgGetRuntimeModeId.
			/// </summary>
			[FieldOffset(0)]
			public RuntimeMode MfgSetRuntimeModeToCustomerId;
		}


		[StructLayout(LayoutKind.Explicit)]
		public struct PacketData{
			[FieldOffset(0)]
			public ResponsePacket Response;
		}
	}
}
