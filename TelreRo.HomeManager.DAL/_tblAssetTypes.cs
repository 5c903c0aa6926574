using System;
using System.Data;
using System.Collections.Specialized;
using FirebirdSql.Data.FirebirdClient;
using MyGeneration.dOOdads;

namespace TelreRo.HomeManager.DAL
{
	/// <summary>
	/// Abstract base for rows of tblAssetTypes, the categories that tblAssets.AssetType_ID refers
	/// to. Inserts, updates and deletes go through stored procedures.
	/// </summary>
	public abstract class _tblAssetTypes : FirebirdSqlEntity
	{
		public _tblAssetTypes()
		{
			QuerySource = "tblAssetTypes";
			MappingName = "tblAssetTypes";
			Dialect = 3;
		}

		/// <summary>
		/// Loads every row through the PL_TBLASSETTYPES procedure.
		/// </summary>
		public bool LoadAll()
		{
			ListDictionary p = null;
			return base.LoadFromSql("PL_TBLASSETTYPES", p);
		}

		/// <summary>
		/// Loads at most the one row whose key matches, through PK_TBLASSETTYPES.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int AssetTypeID)
		{
			ListDictionary p = new ListDictionary();
			p.Add(_tblAssetTypes.Parameters.AssetTypeID, AssetTypeID);

			return base.LoadFromSql("PK_TBLASSETTYPES", p);
		}

		#region Parameters
		protected class Parameters
		{
			public static FbParameter AssetTypeID
			{
				get
				{
					return new FbParameter("@AssetTypeID", FbDbType.Integer, 0);
				}
			}

			public static FbParameter Description
			{
				get
				{
					return new FbParameter("@Description", FbDbType.Char, 50);
				}
			}
		}
		#endregion

		#region ColumnNames
		public class ColumnNames
		{
			public const string AssetTypeID = "AssetTypeID";
			public const string Description = "Description";
		}
		#endregion

		#region Properties
		public virtual int AssetTypeID
		{
			get
			{
				return base.Getint(ColumnNames.AssetTypeID);
			}
			set
			{
				base.Setint(ColumnNames.AssetTypeID, value);
			}
		}

		public virtual string Description
		{
			get
			{
				return base.Getstring(ColumnNames.Description);
			}
			set
			{
				base.Setstring(ColumnNames.Description, value);
			}
		}
		#endregion

		/// <summary>
		/// The key is InputOutput, so the key that PI_TBLASSETTYPES generates comes back into the
		/// row.
		/// </summary>
		protected override IDbCommand GetInsertCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PI_TBLASSETTYPES (?,?)";
			this.CreateParameters(cmd);
			FbParameter p = cmd.Parameters[_tblAssetTypes.Parameters.AssetTypeID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		protected override IDbCommand GetUpdateCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PU_TBLASSETTYPES (?,?)";
			this.CreateParameters(cmd);
			FbParameter p = cmd.Parameters[_tblAssetTypes.Parameters.AssetTypeID.ParameterName];
			p.Direction = ParameterDirection.InputOutput;
			return cmd;
		}

		protected override IDbCommand GetDeleteCommand()
		{
			FbCommand cmd = new FbCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = "EXECUTE PROCEDURE PD_TBLASSETTYPES (?)";
			FbParameter p;
			p = cmd.Parameters.Add(_tblAssetTypes.Parameters.AssetTypeID);
			p.SourceColumn = ColumnNames.AssetTypeID;
			p.SourceVersion = DataRowVersion.Current;
			return cmd;
		}

		/// <summary>
		/// The order fixes the positional binding: ID, description.
		/// </summary>
		private IDbCommand CreateParameters(FbCommand cmd)
		{
			FbParameter p;
			p = cmd.Parameters.Add(_tblAssetTypes.Parameters.AssetTypeID);
			p.SourceColumn = ColumnNames.AssetTypeID;
			p.SourceVersion = DataRowVersion.Current;

			p = cmd.Parameters.Add(_tblAssetTypes.Parameters.Description);
			p.SourceColumn = ColumnNames.Description;
			p.SourceVersion = DataRowVersion.Current;

			return cmd;
		}
	}
}
