namespace BraleZo.ComptaPaye.DIVERS.DataSet1TableAdapters {
	
	
	public class CalendrierTableAdapter {
	}
}

#pragma warning restore 1591
