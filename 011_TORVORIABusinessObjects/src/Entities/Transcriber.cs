/*
 * Holds one transcriber's work schedule, wage type and eighteen wage cost components, and turns
 * them into a yearly cost and into per-line and per-minute rates. Values arrive by one of three
 * paths: a pipe-delimited string in the form ToString writes, a 24-column DataRow passed in, or a
 * DataRow fetched by transcriber ID through a ReadData reader. Save sends every field back through
 * WriteData.ChangeTranscriberInfo and keeps the ID it returns. InitializeVariables runs before
 * either loader, so fields the loader skips keep the defaults of 365 days, 40 and 8 hours, an
 * empty wage type and zero amounts. RatePerLine and RatePerMinute both start from CostPerYear,
 * which picks one of three formulas by the exact text of wageType.
 */
using System;
using System.Data;
using System.Text;

using TORVORIA.BusinessObjects.Services;

namespace TORVORIA.BusinessObjects.Entities
{
	/// <summary>
	/// Summary description for Transcriber.
	/// </summary>
	public class Transcriber : BaseEntity
	{
		/// <summary>
		/// Row key. Column 0 of a loaded row supplies it, and Save overwrites it with the value
		/// ChangeTranscriberInfo returns.
		/// </summary>
		private int transcriberID;

		/// <summary>
		/// Days worked per year. It multiplies the daily hours in the hourly cost and the daily
		/// line target in the per-line figures, and divides the yearly cost in RatePerMinute.
		/// </summary>
		private int		workDaysPerYear;
		private float	workWeekHours;
		private float	workDayHours;

		/// <summary>
		/// Chooses the formula in CostPerYear. Only the exact, case-sensitive texts "Hourly",
		/// "Salary" and "Per Line" give a non-zero cost.
		/// </summary>
		private string	wageType;

		/// <summary>
		/// The eighteen cost components from here to wageOther3 are always summed together.
		/// wageType decides whether that sum is read as an hourly rate, a yearly amount or a
		/// per-line amount.
		/// </summary>
		private decimal wageBaseWage;
		private decimal wageHealthInsurance;					
		private decimal wageInsurance1;
		private decimal wageInsurance2;
		private decimal wageFederalTax;
		private decimal wageSocialSecurity;
		private decimal wageStateTax;
		private decimal wageWorkersComp;
		private decimal wageUnemployment;
		private decimal wageMedicare;					
		private decimal wageOverheadAllocation;
		private decimal wageOvertime;
		private decimal wageVacation;
		private decimal wageHolidays;
		private decimal wageIRA;
		private decimal wageOther1;
		private decimal wageOther2;
		private decimal wageOther3;

		/// <summary>
		/// Lines expected per work day. Multiplied by workDaysPerYear, it gives the yearly line
		/// target used by RatePerLine and CostPerLineYear.
		/// </summary>
		private float	dailyLinesTarget;

		#region Constructors
		/// <summary>
		/// Skips InitializeVariables, so days, hours and amounts stay 0 and wageType stays null
		/// until they are set through the properties.
		/// </summary>
		public Transcriber()
			: base()		
		{
			transcriberID	= 0;		
		}

		/// <summary>
		/// Accepts the string form written by ToString. A string without exactly 24 fields leaves
		/// every value, the ID included, at the InitializeVariables defaults.
		/// </summary>
		public Transcriber(string input)
			: base()		
			{
				InitializeVariables();
				ParseTranscriberValues(input);
			}

		/// <summary>
		/// Loads from a row the caller already holds, with no reader involved.
		/// </summary>
		public Transcriber(DataRow input)
			: base()
			{
				InitializeVariables();			
				LoadTranscriberValues(input);
			}

		/// <summary>
		/// Builds its own ReadData from the given flag and credentials and keeps it in the
		/// inherited dataReader field before fetching the row.
		/// </summary>
		public Transcriber(int transcriberID, bool useWebServices, string userName, string pwdHash)
			: base()
			{
				dataReader = new ReadData(useWebServices, userName, pwdHash);
				InitializeVariables();			
				LoadTranscriberValues(dataReader.GetTranscriber (transcriberID));
			}

		/// <summary>
		/// Reuses a caller-supplied reader, so several entities can share one ReadData instance.
		/// </summary>
		public Transcriber(int transcriberID, ReadData inDataReader)
			: base()
			{
				dataReader = inDataReader;
				InitializeVariables();			
				LoadTranscriberValues(dataReader.GetTranscriber (transcriberID));
			}

		/// <summary>
		/// Same as the reader overload, but with a ReadData built with false and no credentials.
		/// </summary>
		public Transcriber(int transcriberID)
			: base()
			{
				dataReader = new ReadData(false, null, null);
				InitializeVariables();			
				LoadTranscriberValues(dataReader.GetTranscriber (transcriberID));
			}
		#endregion

		#region Public Methods
		/// <summary>
		/// Writes through a new WriteData built with false and no credentials; the overload below
		/// does the actual sending.
		/// </summary>
		public void Save()
		{
			dataWriter = new WriteData(false, null, null);
			Save(dataWriter);
		}

		public void Save(WriteData inDataWriter)
		{
			dataWriter = inDataWriter;

			// Every field is passed in declaration order. The returned value overwrites
			// transcriberID, so after Save the object carries the ID the writer reports.
			this.transcriberID = 
				dataWriter.ChangeTranscriberInfo(this.TranscriberID,
												this.workDaysPerYear,											
												this.workWeekHours,
												this.workDayHours,
												this.wageType,
												this.wageBaseWage,
												this.wageHealthInsurance,
												this.wageInsurance1,
												this.wageInsurance2,
												this.wageFederalTax,
												this.wageSocialSecurity,
												this.wageStateTax,
												this.wageWorkersComp,
												this.wageUnemployment,
												this.wageMedicare,					
												this.wageOverheadAllocation,
												this.wageOvertime,
												this.wageVacation,
												this.wageHolidays,
												this.wageIRA,
												this.wageOther1,
												this.wageOther2,
												this.wageOther3,
												this.dailyLinesTarget);
		}

		/// <summary>
		/// Divides the yearly cost by the yearly line target. Example: salary components summing to
		/// 50,000, with 1,000 lines a day and 250 days, give 250,000 lines and 0.2 per line. For
		/// "Per Line" the cost was itself multiplied by the same target, so the rate comes back to
		/// the plain component sum.
		/// </summary>
		public decimal RatePerLine()
		{
			// The float-times-int product is computed as a float, then converted to decimal.
			decimal linesTarget = Convert.ToDecimal((this.dailyLinesTarget * this.workDaysPerYear));

            decimal rate = 0;
			// A zero or negative target yields a rate of 0 instead of dividing.
			if (linesTarget > 0)
			{
				rate = CostPerYear() / linesTarget;
			}

			return (rate);
		}

		/// <summary>
		/// Spreads the yearly cost over the work days, the hours per day and 60 minutes, using
		/// workDayHours rather than workWeekHours. Example: a 52,000 salary over 260 days of 8
		/// hours gives 200 a day, 25 an hour and about 0.4167 a minute.
		/// </summary>
		public decimal RatePerMinute()
		{
            return (CostPerYear() / Convert.ToDecimal(this.workDaysPerYear) / Convert.ToDecimal(this.workDayHours) / 60);
		}

		#endregion

		#region public override
		/// <summary>
		/// Joins the 24 values with '|' in the same order ParseTranscriberValues reads them back.
		/// The amounts use the "C" currency format of the current culture, and the parser removes
		/// '$' characters before converting.
		/// </summary>
		public override string ToString()
		{
			StringBuilder cacheKey = new StringBuilder();

			cacheKey.Append(this.TranscriberID.ToString()).Append("|");
			cacheKey.Append(this.workDaysPerYear.ToString()).Append("|");
			cacheKey.Append(this.workWeekHours.ToString()).Append("|");
			cacheKey.Append(this.workDayHours.ToString()).Append("|");			
			cacheKey.Append(this.wageType).Append("|");			
			cacheKey.Append(this.wageBaseWage.ToString("C")).Append("|");			
			cacheKey.Append(this.wageHealthInsurance.ToString("C")).Append("|");			
			cacheKey.Append(this.wageInsurance1. ToString("C")).Append("|");			
			cacheKey.Append(this.wageInsurance2.ToString("C")).Append("|");			
			cacheKey.Append(this.wageFederalTax.ToString("C")).Append("|");			
			cacheKey.Append(this.wageSocialSecurity.ToString("C")).Append("|");			
			cacheKey.Append(this.wageStateTax.ToString("C")).Append("|");			
			cacheKey.Append(this.wageWorkersComp.ToString("C")).Append("|");			
			cacheKey.Append(this.wageUnemployment.ToString("C")).Append("|");			
			cacheKey.Append(this.wageMedicare.ToString("C")).Append("|");			
			cacheKey.Append(this.wageOverheadAllocation.ToString("C")).Append("|");			
			cacheKey.Append(this.wageOvertime.ToString("C")).Append("|");			
			cacheKey.Append(this.wageVacation.ToString("C")).Append("|");			
			cacheKey.Append(this.wageHolidays.ToString("C")).Append("|");			
			cacheKey.Append(this.wageIRA.ToString("C")).Append("|");						
			cacheKey.Append(this.wageOther1.ToString("C")).Append("|");			
			cacheKey.Append(this.wageOther2.ToString("C")).Append("|");						
			cacheKey.Append(this.wageOther3.ToString("C")).Append("|");						
			cacheKey.Append(this.dailyLinesTarget.ToString());

			return(cacheKey.ToString());
		}
			
		#endregion
		#region Properties	
	
		public int TranscriberID
		{
			get { return transcriberID; }
			set { transcriberID = value; }
		}

		public int WorkDaysPerYear
		{
			get {return workDaysPerYear;}
			set {workDaysPerYear = value;}
		}
		
		public float WorkWeekHours
		{
			get {return workWeekHours;}
			set {workWeekHours = value;}
		}
		
		public float WorkDayHours
		{
			get {return workDayHours;}
			set {workDayHours = value;}
		}

		public string WageType
		{
			get {return wageType;}
			set {wageType = value;}
		}

		public decimal	WageBaseWage
		{
			get {return wageBaseWage;}
			set {wageBaseWage = value;}
		}
		
		public decimal	WageHealthInsurance
		{
			get {return wageHealthInsurance;}
			set {wageHealthInsurance = value;}
		}		
		
		public decimal	WageInsurance1
		{
			get {return wageInsurance1;}
			set {wageInsurance1 = value;}
		}
		
		public decimal	WageInsurance2
		{
			get {return wageInsurance2;}
			set {wageInsurance2 = value;}
		}
		
		public decimal	WageFederalTax
		{
			get {return wageFederalTax;}
			set {wageFederalTax = value;}
		}
		
		public decimal	WageSocialSecurity
		{
			get {return wageSocialSecurity;}
			set {wageSocialSecurity = value;}
		}
		
		public decimal	WageStateTax
		{
			get {return wageStateTax;}
			set {wageStateTax = value;}
		}
		
		public decimal	WageWorkersComp
		{
			get {return wageWorkersComp;}
			set {wageWorkersComp = value;}
		}
		
		public decimal	WageUnemployment
		{
			get {return wageUnemployment;}
			set {wageUnemployment = value;}
		}
		
		public decimal	WageMedicare
		{
			get {return wageMedicare;}
			set {wageMedicare = value;}
		}

		public decimal	WageOverheadAllocation
		{
			get {return wageOverheadAllocation;}
			set {wageOverheadAllocation = value;}
		}
		
		public decimal	WageOvertime
		{
			get {return wageOvertime;}
			set {wageOvertime = value;}
		}
		
		public decimal	WageVacation
		{
			get {return wageVacation;}
			set {wageVacation = value;}
		}
		
		public decimal	WageHolidays
		{
			get {return wageHolidays;}
			set {wageHolidays = value;}
		}
		
		public decimal	WageIRA
		{
			get {return wageIRA;}
			set {wageIRA = value;}
		}
		
		public decimal	WageOther1
		{
			get {return wageOther1;}
			set {wageOther1 = value;}
		}
		
		public decimal	WageOther2
		{
			get {return wageOther2;}
			set {wageOther2 = value;}
		}
		
		public decimal	WageOther3
		{
			get {return wageOther3;}
			set {wageOther3 = value;}
		}

		public float	DailyLinesTarget
		{
			get {return dailyLinesTarget;}
			set {dailyLinesTarget = value;}
		}

		#endregion
		#region Private Methods

		/// <summary>
		/// Defaults shared by the string and DataRow constructors. LoadTranscriberValues uses the
		/// same values for null columns.
		/// </summary>
		private void InitializeVariables()
		{
			workDaysPerYear		=	365;
			workWeekHours		=	40F;
			workDayHours		=	8F;

			wageType			=	"";

			wageBaseWage		=	0;
			wageHealthInsurance	=	0;
			wageInsurance1		=	0;
			wageInsurance2		=	0;
			wageFederalTax		=	0;
			wageSocialSecurity	=	0;
			wageStateTax		=	0;
			wageWorkersComp		=	0;
			wageUnemployment	=	0;
			wageMedicare		=	0;
			wageOverheadAllocation	=	0;
			wageOvertime		=	0;
			wageVacation		=	0;
			wageHolidays		=	0;
			wageIRA				=	0;
			wageOther1			=	0;
			wageOther2			=	0;
			wageOther3			=	0;

			dailyLinesTarget	=	0F;
		}

		/// <summary>
		/// Strips every '$', then splits on '|' and takes fields by position: 0 is the ID, 1 the
		/// days, 2 and 3 the week and day hours, 4 wageType, 5 to 22 the wage amounts and 23 the
		/// daily line target. A field that Convert cannot parse throws to the caller.
		/// </summary>
		private void ParseTranscriberValues(string input)
		{
			input = input.Replace("$","");
			string[] aArray = input.Split('|');

			// Any other field count, such as a wageType containing '|', skips the whole block and
			// keeps the defaults.
			if (aArray.Length == 24)
			{
				this.transcriberID			= Convert.ToInt32(aArray[0]);
				this.workDaysPerYear		= Convert.ToInt32(aArray[1]);
				// Hours and the line target are parsed as decimal, then narrowed to float.
				this.workWeekHours			= (float)Convert.ToDecimal(aArray[2]);
				this.workDayHours			= (float)Convert.ToDecimal(aArray[3]);
				this.wageType				= Convert.ToString(aArray[4]);
				this.wageBaseWage			= Convert.ToDecimal(aArray[5]);
				this.wageHealthInsurance	= Convert.ToDecimal(aArray[6]);
				this.wageInsurance1			= Convert.ToDecimal(aArray[7]);
				this.wageInsurance2			= Convert.ToDecimal(aArray[8]);
				this.wageFederalTax			= Convert.ToDecimal(aArray[9]);
				this.wageSocialSecurity		= Convert.ToDecimal(aArray[10]);
				this.wageStateTax			= Convert.ToDecimal(aArray[11]);
				this.wageWorkersComp		= Convert.ToDecimal(aArray[12]);
				this.wageUnemployment		= Convert.ToDecimal(aArray[13]);
				this.wageMedicare			= Convert.ToDecimal(aArray[14]);
				this.wageOverheadAllocation	= Convert.ToDecimal(aArray[15]);
				this.wageOvertime			= Convert.ToDecimal(aArray[16]);
				this.wageVacation			= Convert.ToDecimal(aArray[17]);
				this.wageHolidays			= Convert.ToDecimal(aArray[18]);
				this.wageIRA				= Convert.ToDecimal(aArray[19]);
				this.wageOther1				= Convert.ToDecimal(aArray[20]);
				this.wageOther2				= Convert.ToDecimal(aArray[21]);
				this.wageOther3				= Convert.ToDecimal(aArray[22]);
				this.dailyLinesTarget		= (float)Convert.ToDecimal(aArray[23]);
			}
		}
	
		/// <summary>
		/// Reads the columns by position, in the same order as the string form.
		/// </summary>
		private void LoadTranscriberValues(DataRow input)
		{
            // The ID is taken from column 0 before the width check, so a narrower row still sets
            // it. A null in this column makes Convert.ToInt32 throw.
            this.transcriberID = Convert.ToInt32(input[0]);

			// Only a row of exactly 24 columns fills the other fields; otherwise they keep the
			// InitializeVariables defaults.
			if (input.ItemArray.Length == 24)
			{
				// Each null column falls back to the same default InitializeVariables sets.
				this.workDaysPerYear		= (input.IsNull(1))? 365 : Convert.ToInt32(input[1]);
				this.workWeekHours			= (input.IsNull(2)) ? 40F : (float)Convert.ToDecimal(input[2]);
				this.workDayHours			= (input.IsNull(3)) ? 8F : (float)Convert.ToDecimal(input[3]);
				this.wageType				= (input.IsNull(4)) ? "" : Convert.ToString(input[4]);
				this.wageBaseWage			= (input.IsNull(5)) ? 0 : Convert.ToDecimal(input[5]);
				this.wageHealthInsurance	= (input.IsNull(6)) ? 0 : Convert.ToDecimal(input[6]);
				this.wageInsurance1			= (input.IsNull(7)) ? 0 : Convert.ToDecimal(input[7]);
				this.wageInsurance2			= (input.IsNull(8)) ? 0 : Convert.ToDecimal(input[8]);
				this.wageFederalTax			= (input.IsNull(9)) ? 0 : Convert.ToDecimal(input[9]);
				this.wageSocialSecurity		= (input.IsNull(10)) ? 0 : Convert.ToDecimal(input[10]);
				this.wageStateTax			= (input.IsNull(11)) ? 0 : Convert.ToDecimal(input[11]);
				this.wageWorkersComp		= (input.IsNull(12)) ? 0 : Convert.ToDecimal(input[12]);
				this.wageUnemployment		= (input.IsNull(13)) ? 0 : Convert.ToDecimal(input[13]);
				this.wageMedicare			= (input.IsNull(14)) ? 0 : Convert.ToDecimal(input[14]);
				this.wageOverheadAllocation	= (input.IsNull(15)) ? 0 : Convert.ToDecimal(input[15]);
				this.wageOvertime			= (input.IsNull(16)) ? 0 : Convert.ToDecimal(input[16]);
				this.wageVacation			= (input.IsNull(17)) ? 0 : Convert.ToDecimal(input[17]);
				this.wageHolidays			= (input.IsNull(18)) ? 0 : Convert.ToDecimal(input[18]);
				this.wageIRA				= (input.IsNull(19)) ? 0 : Convert.ToDecimal(input[19]);
				this.wageOther1				= (input.IsNull(20)) ? 0 : Convert.ToDecimal(input[20]);
				this.wageOther2				= (input.IsNull(21)) ? 0 : Convert.ToDecimal(input[21]);
				this.wageOther3				= (input.IsNull(22)) ? 0 : Convert.ToDecimal(input[22]);
				this.dailyLinesTarget		= (input.IsNull(23)) ? 0F : (float)Convert.ToDecimal(input[23]);
			}
		}

		/// <summary>
		/// Any other wageType, empty or null included, returns 0, and RatePerLine then returns 0 as
		/// well.
		/// </summary>
		private decimal CostPerYear()
		{
			switch (this.wageType)
			{
				case "Hourly":
					return (CostPerHourlyYear());
				
				case "Salary":
					return (CostPerSalaryYear());
				
				case "Per Line":
					return (CostPerLineYear());

				default:
					return 0;
			} //end switch
		}

		/// <summary>
		/// Treats the component sum as a cost per hour and multiplies it by workDayHours times
		/// workDaysPerYear. Example: components summing to 20, with 8 hours and 250 days, give
		/// 2,000 hours and 40,000 a year.
		/// </summary>
		private decimal CostPerHourlyYear()
		{
			decimal hoursPerYear = Convert.ToDecimal((this.workDayHours*this.workDaysPerYear));

            decimal rate = this.wageBaseWage +
				this.wageHealthInsurance +
				this.wageInsurance1+
				this.wageInsurance2+
				this.wageFederalTax+
				this.wageSocialSecurity+
				this.wageStateTax+
				this.wageWorkersComp+
				this.wageUnemployment+
				this.wageMedicare+
				this.wageOverheadAllocation+
				this.wageOvertime+
				this.wageVacation+
				this.wageHolidays+
				this.wageIRA+
				this.wageOther1+
				this.wageOther2+
				this.wageOther3;

			return (rate * hoursPerYear);
		}

		/// <summary>
		/// Treats the component sum as the yearly amount itself, ignoring days and hours.
		/// </summary>
		private decimal CostPerSalaryYear()
		{           
			return this.wageBaseWage +
				this.wageHealthInsurance +
				this.wageInsurance1 +
				this.wageInsurance2 +
				this.wageFederalTax +
				this.wageSocialSecurity +
				this.wageStateTax +
				this.wageWorkersComp +
				this.wageUnemployment +
				this.wageMedicare +
                this.wageOverheadAllocation +
				this.wageOvertime +
				this.wageVacation +
				this.wageHolidays +
				this.wageIRA +
				this.wageOther1 +
				this.wageOther2 +
				this.wageOther3;
		}

		/// <summary>
		/// Treats the component sum as a cost per line and multiplies it by the yearly line target.
		/// Example: 0.10 a line, 1,000 lines a day and 250 days give 250,000 lines and 25,000 a
		/// year.
		/// </summary>
		private decimal CostPerLineYear()
		{
			decimal linesTarget = Convert.ToDecimal((this.dailyLinesTarget * this.workDaysPerYear));

            decimal rate = this.wageBaseWage +
				this.wageHealthInsurance+
				this.wageInsurance1+
				this.wageInsurance2+
				this.wageFederalTax+
				this.wageSocialSecurity+
				this.wageStateTax+
				this.wageWorkersComp+
				this.wageUnemployment+
				this.wageMedicare+
				this.wageOverheadAllocation+
				this.wageOvertime+
				this.wageVacation+
				this.wageHolidays+
				this.wageIRA+
				this.wageOther1+
				this.wageOther2+
				this.wageOther3;

			return (rate * linesTarget);
		}
		#endregion
	}
}
