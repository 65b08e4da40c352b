/*
 * Holds one income or expenditure subject as field-backed properties that store and return values
 * unchanged, and it formats itself through RefectionExtensionMethod.GetString.
 */
using System.Runtime.CompilerServices;
using EvveRel.Domain.Seedwork;

namespace EvveRel.Application.MainBoundedContext.DTO
{
	public class CashSubjectDTO
	{
		/// <summary>
		/// The id is a long while companyUserId is an int, so both default to 0 rather than null
		/// when unassigned.
		/// </summary>
		private long subjectId;
		private int companyUserId;
		private string subjectProject;
		/// <summary>
		/// Any string is accepted here, because nothing restricts this field to the values named in
		/// its summary comment.
		/// </summary>
		private string subjectType;
		private string subjectName;
		/// <summary>
		/// The enabled flag is stored as a string, not a bool, so readers must compare its text,
		/// and null or unexpected values pass through unchecked.
		/// </summary>
		private string isEnabled;

		/// <summary>
		/// 收支主目id
		/// </summary>
		public long SubjectId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.subjectId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.subjectId = value;
			}
		}

		/// <summary>
		/// 公司用户id
		/// </summary>
		public int CompanyUserId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.companyUserId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.companyUserId = value;
			}
		}

		/// <summary>
		/// 收入项目
		/// </summary>
		public string SubjectProject
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.subjectProject;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.subjectProject = value;
			}
		}

		/// <summary>
		/// 主目类型（sr-收入，zc-支出）
		/// </summary>
		public string SubjectType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.subjectType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.subjectType = value;
			}
		}

		/// <summary>
		/// 科目名称
		/// </summary>
		public string SubjectName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.subjectName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.subjectName = value;
			}
		}

		/// <summary>
		/// 是否启用
		/// </summary>
		public string IsEnabled
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.isEnabled;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.isEnabled = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Text formatting is delegated entirely to the reflection helper, with this class as
			// the type argument.
			return RefectionExtensionMethod.GetString<CashSubjectDTO>(this);
		}
	}
}
