/*
 * DynamicQuery collects WhereParameters, and Load joins them into text like SELECT * FROM src
 * WHERE "a" = ? AND "b" = ?. It writes each condition as = and hands the text and the values, in
 * the same order, to the entity's Load.
 */
using System.Collections;
using System.Data;
using System.Text;

namespace MyGeneration.dOOdads
{
	/// <summary>
	/// A condition on one column of the entity's query.
	/// </summary>
	public class WhereParameter
	{
		public enum Operand
		{
			Equal
		}

		private string column;
		private IDataParameter parameter;
		private Operand operand = Operand.Equal;

		public WhereParameter(string column, IDataParameter parameter)
		{
			this.column = column;
			this.parameter = parameter;
		}

		public string Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.parameter.Value; }
			set { this.parameter.Value = value; }
		}

		public Operand Operator
		{
			get { return this.operand; }
			set { this.operand = value; }
		}
	}

	/// <summary>
	/// An aggregate on one column; the entities build and add them, no caller sets one.
	/// </summary>
	public class AggregateParameter
	{
		private string column;
		private IDataParameter parameter;

		public AggregateParameter(string column, IDataParameter parameter)
		{
			this.column = column;
			this.parameter = parameter;
		}
	}

	/// <summary>
	/// Builds a parameterised SELECT over the entity's QuerySource from its where parameters.
	/// </summary>
	public class DynamicQuery
	{
		private BusinessEntity entity;
		private ArrayList whereParameters = new ArrayList();
		private ArrayList aggregateParameters = new ArrayList();

		public DynamicQuery(BusinessEntity entity)
		{
			this.entity = entity;
		}

		public void AddWhereParameter(WhereParameter wItem)
		{
			this.whereParameters.Add(wItem);
		}

		public void FlushWhereParameters()
		{
			this.whereParameters.Clear();
		}

		public void AddAggregateParameter(AggregateParameter aItem)
		{
			this.aggregateParameters.Add(aItem);
		}

		public void FlushAggregateParameters()
		{
			this.aggregateParameters.Clear();
		}

		public bool Load()
		{
			StringBuilder text = new StringBuilder("SELECT * FROM " + this.entity.QuerySource);
			ArrayList values = new ArrayList();
			for (int i = 0; i < this.whereParameters.Count; i++)
			{
				WhereParameter where = (WhereParameter)this.whereParameters[i];
				text.Append(i == 0 ? " WHERE " : " AND ");
				text.Append("\"" + where.Column + "\" = ?");
				values.Add(where.Value);
			}
			return this.entity.Load(text.ToString(), values);
		}
	}
}
