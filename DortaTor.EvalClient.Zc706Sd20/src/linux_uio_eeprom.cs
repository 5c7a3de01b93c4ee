/*
 * Defines the board-information records read from an FRU EEPROM and the remote call that fills
 * them. fru_data_t wraps one board_info_t, whose text fields are fixed 128-byte arrays, and both
 * types compare by value. linux_uio_eeprom.FmcFru_Read posts to an HTTP endpoint on the
 * FeatureSet's IPEndPoint, reads back a JSON object, and copies its "fru" member into the caller's
 * fru_data_t. The caller creates the record and the call fills it in place. Mocklinux_uio_eeprom
 * offers the same interface but returns 0 and leaves the record unchanged.
 */
namespace DortaTor.EvalClient.Zc706Sd20
{
	using System;
	using DortaTor.Peitho;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Converters;
    using System.Linq;

	#region Services

	internal enum Zc706Sd20_interface_ids
	{
		klinux_uio_eeprom_service_id = 0,
	}

	enum _linux_uio_eeprom_ids
	{
		klinux_uio_eeprom_FmcFru_Read_id = 0,
	}

	#endregion

	#region Structs and Arrays


	[OriginalName("raldaren_board_info_t")]
	public class board_info_t : System.IEquatable<board_info_t>
	{

		#region constructors
		public board_info_t()
		{
		
			// The hash comes from Hashing.Hash on the first GetHashCode call, and that value is
			// reused for the rest of the object's lifetime.
			_hashCode = new System.Lazy<int>(() =>
			{
				return Hashing.Hash(this);
			});
		}

		/// <summary>
		/// Initialization constructor using parameter names
		/// </summary>
		public board_info_t(
			byte? language_code= default(byte?),
			uint? mfg_date= default(uint?),
			byte[] manufacturer=null,
			byte[] product_name=null,
			byte[] serial_number=null,
			byte[] part_number=null,
			byte[] FRU_file_ID=null,
			byte[] pcb_rev=null,
			byte[] pcb_id=null,
			byte[] bom_rev=null,
			byte[] uses_lvds=null
			)
		{
			
			_hashCode = new System.Lazy<int>(() =>
			{
				return Hashing.Hash(this);
			});
			// A null argument leaves the field at its initializer value: 0 for the two numbers, or
			// a zeroed 128-byte array for each byte field. Arrays that are passed in are stored by
			// reference and not copied.
			this.language_code = language_code ?? this.language_code;
			this.mfg_date = mfg_date ?? this.mfg_date;
			this.manufacturer = manufacturer ?? this.manufacturer;
			this.product_name = product_name ?? this.product_name;
			this.serial_number = serial_number ?? this.serial_number;
			this.part_number = part_number ?? this.part_number;
			this.FRU_file_ID = FRU_file_ID ?? this.FRU_file_ID;
			this.PcbRev = pcb_rev ?? this.PcbRev;
			this.PcbId = pcb_id ?? this.PcbId;
			this.BomRev = bom_rev ?? this.BomRev;
			this.uses_lvds = uses_lvds ?? this.uses_lvds;
		}

		#endregion
		#region C# Object Equality
		public override bool Equals(object obj)
		{
			return Equals(obj as board_info_t);
		}
		public bool Equals(board_info_t other)
		{
         
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}
      
			if (GetType() != other.GetType())
			{
				return false;
			}

			// Byte arrays match when their contents are equal element by element, or when both are
			// null. For example, two fresh instances compare equal because all eleven fields hold
			// 0 or zeroed 128-byte arrays.
			return language_code == other.language_code && mfg_date == other.mfg_date && (this.manufacturer?.SequenceEqual(other.manufacturer) == true || (this.manufacturer == null && other.manufacturer == null) ) && (this.product_name?.SequenceEqual(other.product_name) == true || (this.product_name == null && other.product_name == null) ) && (this.serial_number?.SequenceEqual(other.serial_number) == true || (this.serial_number == null && other.serial_number == null) ) && (this.part_number?.SequenceEqual(other.part_number) == true || (this.part_number == null && other.part_number == null) ) && (this.FRU_file_ID?.SequenceEqual(other.FRU_file_ID) == true || (this.FRU_file_ID == null && other.FRU_file_ID == null) ) && (this.PcbRev?.SequenceEqual(other.PcbRev) == true || (this.PcbRev == null && other.PcbRev == null) ) && (this.PcbId?.SequenceEqual(other.PcbId) == true || (this.PcbId == null && other.PcbId == null) ) && (this.BomRev?.SequenceEqual(other.BomRev) == true || (this.BomRev == null && other.BomRev == null) ) && (this.uses_lvds?.SequenceEqual(other.uses_lvds) == true || (this.uses_lvds == null && other.uses_lvds == null) ) ;
		}
		public static bool operator == (board_info_t lhs, board_info_t rhs)
		{
			// Two null operands are equal, and a null left operand against a non-null right one is
			// not. Otherwise Equals decides, and it returns false for a null right operand.
			if (ReferenceEquals(lhs, null))
			{
				if (ReferenceEquals(rhs, null))
				{
					return true;
				}
				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator != (board_info_t lhs, board_info_t rhs)
		{
			return !(lhs == rhs);
		}

		private Lazy<int> _hashCode;

		public override int GetHashCode() { return _hashCode.Value; }
		#endregion
    
		/// <summary>
		/// Fixed 128-byte buffers. Decoded text keeps any trailing zero bytes, which the platform
		/// strips with Trim('\0').
		/// </summary>
		public byte[] manufacturer = new byte[128];
		public byte[] product_name = new byte[128];
		public byte[] serial_number = new byte[128];
		public byte[] part_number = new byte[128];
		public byte[] FRU_file_ID = new byte[128];
		public byte language_code;
		public uint mfg_date;
		/// <summary>
		/// JsonProperty maps the JSON names pcb_rev, pcb_id and bom_rev onto these fields when
		/// PopulateObject fills the record. The other fields match by their own names.
		/// </summary>
		[JsonProperty("pcb_rev")]
		[System.ComponentModel.Description("Vendor custom field 0")]
		public byte[] PcbRev = new byte[128];
		[JsonProperty("pcb_id")]
		[System.ComponentModel.Description("Vendor custom field 1")]
		public byte[] PcbId = new byte[128];
		[JsonProperty("bom_rev")]
		[System.ComponentModel.Description("Vendor custom field 2")]
		public byte[] BomRev = new byte[128];
		[System.ComponentModel.Description("Vendor custom field 3")]
		public byte[] uses_lvds = new byte[128];
	}

	[OriginalName("raldaren_fru_data_t")]
	public class fru_data_t : System.IEquatable<fru_data_t>
	{

		#region constructors
		public fru_data_t()
		{
		
			_hashCode = new System.Lazy<int>(() =>
			{
				return Hashing.Hash(this);
			});
		}

		/// <summary>
		/// Initialization constructor using parameter names
		/// </summary>
		public fru_data_t(
			board_info_t Board_Area
			)
		{
			
			_hashCode = new System.Lazy<int>(() =>
			{
				return Hashing.Hash(this);
			});
			this.Board_Area = Board_Area;
		}

		#endregion
		#region C# Object Equality
		public override bool Equals(object obj)
		{
			return Equals(obj as fru_data_t);
		}
		public bool Equals(fru_data_t other)
		{
         
			if (ReferenceEquals(other, null))
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}
      
			if (GetType() != other.GetType())
			{
				return false;
			}

			// This uses board_info_t's == operator, so board areas compare by content, and two
			// null areas count as equal.
			return Board_Area == other.Board_Area;
		}
		public static bool operator == (fru_data_t lhs, fru_data_t rhs)
		{
			if (ReferenceEquals(lhs, null))
			{
				if (ReferenceEquals(rhs, null))
				{
					return true;
				}
				return false;
			}
			return lhs.Equals(rhs);
		}

		public static bool operator != (fru_data_t lhs, fru_data_t rhs)
		{
			return !(lhs == rhs);
		}

		private Lazy<int> _hashCode;

		public override int GetHashCode() { return _hashCode.Value; }
		#endregion
    
		/// <summary>
		/// A record made by the parameterless constructor already has a board area for
		/// PopulateObject to fill and for readers to dereference.
		/// </summary>
		public board_info_t Board_Area = new board_info_t();
	}

	#endregion

	#region Features
	[OriginalName("raldaren_linux_uio_eeprom")]
	public class linux_uio_eeprom : FeatureSet, Ilinux_uio_eeprom_labview, Ilinux_uio_eeprom
	{
		public linux_uio_eeprom(ExecutionContextBase executionContext) : base(executionContext)
		{
		}

		[OriginalName("raldaren_linux_uio_eeprom_FmcFru_Read")]
		public virtual int FmcFru_Read([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] fru_data_t fru)
		{
			int fn_return_value=0;
			// IPAddress.None marks an unconnected client. In that case no request is sent, fru is
			// left untouched and the result stays 0.
			if (!IPEndPoint.Address.Equals(System.Net.IPAddress.None))
			{
				var request = System.Net.WebRequest.Create(string.Format("http://{0}/raldaren_linux_uio_eeprom_FmcFru_Read", IPEndPoint));
				request.ContentType = "application/json";
				request.Method = "POST";
				// A null Timeout_ms becomes -1, which WebRequest treats as no timeout.
				request.Timeout = Timeout_ms ?? -1;
				string json;
				using (var stream = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
				{
					json = stream.ReadToEnd();
				}
				// The response must be a JSON object holding fn_return_value and fru.
				// PopulateObject copies fru onto the caller's instance instead of replacing it, so
				// fields absent from the JSON keep their prior values.
				var obj=(Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(json);
				fn_return_value = obj["fn_return_value"].ToObject<int>();
				Newtonsoft.Json.JsonConvert.PopulateObject(obj["fru"].ToString(), fru);
			}

			// Logging and HandleServerResult run whether or not a request was sent, after fru has
			// been filled.
			Logger?.RecordLogEntry(new LogEntry(this, 0, fru));
			HandleServerResult(fn_return_value);
			return fn_return_value;
		}

	}

	#endregion
	#region Mock Features
	public class Mocklinux_uio_eeprom : FeatureSet, Ilinux_uio_eeprom
	{
		public Mocklinux_uio_eeprom(ExecutionContextBase executionContext) : base(executionContext)
		{
		}

		[OriginalName("raldaren_linux_uio_eeprom_FmcFru_Read")]
		public virtual int FmcFru_Read([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] fru_data_t fru)
		{
			// This reports success without touching fru, so callers keep whatever the record
			// already held, such as the zeroed defaults of a new instance.
			return 0;
		}
	}

	#endregion
	#region Interfaces
	public interface Ilinux_uio_eeprom
	{
		[OriginalName("raldaren_linux_uio_eeprom_FmcFru_Read")]
		int FmcFru_Read([ParameterDirection(ParameterDirectionAttribute.Direction.InOut)] fru_data_t fru);

	}
	#endregion
}
