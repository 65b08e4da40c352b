/*
 * Holds one GPS position record for a device: when it was taken, raw and map-system coordinates,
 * speed, direction, IO state and total mileage. Every field is a plain property over its own
 * backing field, with nullable values so missing readings stay null. ToString delegates to the
 * GetString extension from EvveRel.Domain.Seedwork.
 */
using System;
using EvveRel.Domain.Seedwork;
namespace EvveRel.Application.MainBoundedContext.DTO {
    /// <summary>
    /// 运输汽车设备GPS定位信息领域模型-数据传输对象
    /// </summary>	
	public class VehicleLocateGpsDTO  {
		#region Property:VehicleLocateId 定位主键;
		/// <summary>
		/// String key for the position record. It is independent of DeviceId, so many records can
		/// share one device.
		/// </summary>
		private string _VehicleLocateId;
		
		public string VehicleLocateId {
			get{ return _VehicleLocateId; }
			set{ _VehicleLocateId = value; }
		}	
		#endregion

		#region Property:DeviceId 设备编号主键;
		private string _DeviceId;
		
		public string DeviceId {
			get{ return _DeviceId; }
			set{ _DeviceId = value; }
		}	
		#endregion

		#region Property:InputTime 定位时间;
		private DateTime? _InputTime;
		
		public DateTime? InputTime {
			get{ return _InputTime; }
			set{ _InputTime = value; }
		}	
		#endregion

		#region Property:Longitude 经度;
		/// <summary>
		/// The raw longitude and latitude and the Longitude_m and Latitude_m pair are stored
		/// separately. No conversion between them happens here, so setting one pair leaves the
		/// other unchanged.
		/// </summary>
		private decimal? _Longitude;
		
		public decimal? Longitude {
			get{ return _Longitude; }
			set{ _Longitude = value; }
		}	
		#endregion

		#region Property:Latitude 纬度;
		private decimal? _Latitude;
		
		public decimal? Latitude {
			get{ return _Latitude; }
			set{ _Latitude = value; }
		}	
		#endregion

		#region Property:Speed 速度;
		/// <summary>
		/// Speed and direction are nullable decimals. The class applies no unit or range check.
		/// </summary>
		private decimal? _Speed;
		
		public decimal? Speed {
			get{ return _Speed; }
			set{ _Speed = value; }
		}	
		#endregion

		#region Property:Direction 方向;
		private decimal? _Direction;
		
		public decimal? Direction {
			get{ return _Direction; }
			set{ _Direction = value; }
		}	
		#endregion

		#region Property:LastModifyTime 最后修改;
		/// <summary>
		/// Separate from InputTime, which holds when the fix was taken. Neither is set
		/// automatically.
		/// </summary>
		private DateTime? _LastModifyTime;
		
		public DateTime? LastModifyTime {
			get{ return _LastModifyTime; }
			set{ _LastModifyTime = value; }
		}	
		#endregion

		#region Property:Longitude_m 地图坐标系经度;
		private decimal? _Longitude_m;
		
		public decimal? Longitude_m {
			get{ return _Longitude_m; }
			set{ _Longitude_m = value; }
		}	
		#endregion

		#region Property:Latitude_m 地图坐标系纬度;
		private decimal? _Latitude_m;
		
		public decimal? Latitude_m {
			get{ return _Latitude_m; }
			set{ _Latitude_m = value; }
		}	
		#endregion

		#region Property:IoState IO状态;
		/// <summary>
		/// Stored as an opaque string, and this class does not parse it.
		/// </summary>
		private string _IoState;
		
		public string IoState {
			get{ return _IoState; }
			set{ _IoState = value; }
		}	
		#endregion

		#region Property:Mileage 总里程，km;
		/// <summary>
		/// Cumulative mileage in km, per the region label. It is a nullable decimal, and the class
		/// computes nothing from successive records.
		/// </summary>
		private decimal? _Mileage;
		
		public decimal? Mileage {
			get{ return _Mileage; }
			set{ _Mileage = value; }
		}	
		#endregion

		/// <summary>
		/// Printing relies on the GetString extension from EvveRel.Domain.Seedwork.
		/// </summary>
		public override string ToString() {
			return this.GetString();
		}


	}
}
