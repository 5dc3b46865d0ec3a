/*
 * Drives a WPF page that browses drug and disease categories from a remote service and shows drug
 * lists, detail text and related items. Each remote call runs through NetDrug.GetNetDrug inside a
 * new BackgroundWorker: DoWork packs the replies into an object array, and RunWorkerCompleted
 * unpacks it on the UI thread, returning early on a null or wrong-length array or a ResultCode
 * other than 1. Root category nodes load on Loaded, and deeper levels load lazily when a node is
 * selected. List and related-item selections fill the HTML panel, the RelateDrug list or a new
 * DrugData list. Paging state lives in control tags: btnPageUp.Tag holds what is being paged,
 * labPage.Tag the current page, and btnPageDown.Tag the page count.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;

using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.NetDrug;
using Evsatra.NetDrug.Models;

namespace Evsatra.Frm.AppSale {
public partial class PageCategoryTherapy : Page {
/// <summary>
/// Holds the tree node whose selection started the second-level worker. The worker result does not
/// carry the node, so the completion handler reads it from here to know where to add children. It
/// is cleared when the result array is malformed and after the flag branches finish.
/// </summary>
TreeViewItem TVI=null;
/// <summary>
/// Holds the StatusTip animation that ShowError starts. Its Completed event hides the message
/// border again.
/// </summary>
Storyboard messageStatus = null;

public PageCategoryTherapy() {
this.InitializeComponent();
// The StatusTip resource must be a Storyboard, because the next line subscribes to it without a
// null check.
this.messageStatus = this.FindResource("StatusTip") as Storyboard;
this.messageStatus.Completed += messageStatus_Completed;
this.Loaded += PageCategoryTherapy_Loaded;
}
void PageCategoryTherapy_Loaded(object sender, RoutedEventArgs e) {
this.IniCategoryTherapy();
}

private void IniCategoryTherapy() {
BackgroundWorker backcategory = new BackgroundWorker();
backcategory.WorkerReportsProgress = true;
backcategory.WorkerSupportsCancellation = true;
backcategory.DoWork += Backcategory_DoWork;
backcategory.ProgressChanged += Backcategory_ProgressChanged;
backcategory.RunWorkerCompleted += Backcategory_RunWorkerCompleted;
if (!backcategory.IsBusy) {
backcategory.RunWorkerAsync();
}
}
/// <summary>
/// Collapses the message border when the animation ends, which undoes the Visible state set in
/// ShowError.
/// </summary>
private void messageStatus_Completed(object sender, EventArgs e) {
this.Border_MSG.Visibility = Visibility.Collapsed;
}
/// <summary>
/// Builds the two root trees from the top-level list. FlagType 0 entries go under TVIDrug with
/// TreeViewItemStyle1, FlagType 1 entries go under TVICategory with TreeViewItemStyle2, and any
/// other value is skipped. Each node keeps its CategoryTherapy in Tag, which Drug_Selected and the
/// page buttons later read.
/// </summary>
private void Backcategory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
if (e.Result == null) {
return;
}
DataMain<ObservableCollection<CategoryTherapy>> CategoryData = e.Result as DataMain<ObservableCollection<CategoryTherapy>>;
if (CategoryData == null) {
return;
}
// Only ResultCode 1 counts as success. Any other code leaves both trees untouched.
if (CategoryData.ResultCode != 1) {
return;
}
if (CategoryData.data== null) {
return;
}
Style TVIStyle1 = (Style)this.FindResource("TreeViewItemStyle1");
Style TVIStyle2 = (Style)this.FindResource("TreeViewItemStyle2");
for (int i = 0; i < CategoryData.data.Count; i++) {
if (CategoryData.data[i].FlagType == 0) {//药品
TreeViewItem TVI = new TreeViewItem();
// The node name is "TVI_" plus the trimmed id, so id 12 gives TVI_12.
TVI.Name="TVI_"+CategoryData.data[i].id.ToString().TrimEnd();
TVI.Header = CategoryData.data[i].cnName;
TVI.Tag = CategoryData.data[i];
TVI.Style = TVIStyle1;
TVIDrug.Items.Add(TVI);
}else if(CategoryData.data[i].FlagType == 1){//疾病
TreeViewItem TVI = new TreeViewItem();
TVI.Name="TVI_"+CategoryData.data[i].id.ToString().TrimEnd();
TVI.Header = CategoryData.data[i].cnName;
TVI.Tag = CategoryData.data[i];
TVI.Style = TVIStyle2;
TVICategory.Items.Add(TVI);
}
}
}
private void Backcategory_ProgressChanged(object sender, ProgressChangedEventArgs e) {

}
/// <summary>
/// Requests the top level with code 0, an empty key, page 1 and size 10. A null reply is replaced
/// by an empty DataMain, so the completion handler receives a typed result and runs it through its
/// ResultCode and data checks.
/// </summary>
private void Backcategory_DoWork(object sender, DoWorkEventArgs e) {
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<ObservableCollection<CategoryTherapy>> CategoryDataMain = nd.GetNetDrug<DataMain<ObservableCollection<CategoryTherapy>>>(0, "", 1, 10);
if (CategoryDataMain == null) {
CategoryDataMain = new DataMain<ObservableCollection<CategoryTherapy>>();
}
e.Result = CategoryDataMain;
}
/// <summary>
/// 点击“药品”
/// </summary>
private void Drug_Selected(object sender, RoutedEventArgs e) {
// e.Source is the node that raised the routed Selected event, so one handler serves nodes at every
// depth of the tree.
TreeViewItem TVI = e.Source as TreeViewItem;
if (TVI == null) {
return;
}
if (TVI.Tag == null) {
return;
}
// Resets paging to page 1 of 1 and makes this node the paging context, so the page buttons reload
// this category's drug list. The old list is cleared until a new result arrives.
this.btnPageUp.Tag = null;
this.labPage.Tag = 1;
this.btnPageDown.Tag = 1;
this.labPage.Text = "1/1";
this.btnPageUp.Tag = TVI;
this.DrugData.ItemsSource = null;
string strTag = TVI.Tag as string;
// A node that already has children was fetched earlier, so it is only expanded and no request is
// made. A Tag holding a non-empty string reruns the top-level load. Anything else fetches this
// node's next level or its leaf content.
if (TVI.Items.Count > 0) {
TVI.IsExpanded = true;
} else if (!String.IsNullOrEmpty(strTag)) {
this.IniCategoryTherapy();
} else {
BackgroundWorker BackSecondcategory = new BackgroundWorker();
BackSecondcategory.WorkerReportsProgress = true;
BackSecondcategory.WorkerSupportsCancellation = true;
BackSecondcategory.DoWork += BackSecondcategory_DoWork;
BackSecondcategory.ProgressChanged += BackSecondcategory_ProgressChanged;
BackSecondcategory.RunWorkerCompleted += BackSecondcategory_RunWorkerCompleted;
if (!BackSecondcategory.IsBusy) {
// The node is stored before the worker starts so the completion handler can attach children to it.
// The worker receives only the CategoryTherapy; if Tag is another type this is null, and DoWork
// then returns with no result.
this.TVI = TVI;
CategoryTherapy CategoryData = TVI.Tag as CategoryTherapy;
BackSecondcategory.RunWorkerAsync(CategoryData);
}
}
}
/// <summary>
/// Dispatches on the flag in slot 0 of the {flag, wrapper, relations} array built by
/// BackSecondcategory_DoWork. Flag 0 adds child category nodes, flag 1 fills the drug list with
/// paging, and flag 2 shows therapy text and related components.
/// </summary>
private void BackSecondcategory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
if (e.Result == null) {
return;
}
object[] ObjectList = e.Result as object[];
if (ObjectList == null) {
return;
}
// Every array DoWork builds has three slots, so any other length means there is no usable result
// and the stored node is dropped.
if (ObjectList.Length != 3) {
this.TVI = null;
return;
}
// The boxed int in slot 0 unboxes through int?; a slot that does not hold an int gives null and
// ends handling.
int? Flag = ObjectList[0] as int?;
if (Flag == null) {
return;
}
if (Flag == 0) {//分类
CategoryDrug<DataMain<ObservableCollection<CategoryTherapy>>> CDourgValue = ObjectList[1] as CategoryDrug<DataMain<ObservableCollection<CategoryTherapy>>>;
if (CDourgValue == null) {
return;
}
if (CDourgValue.DrugValue == null) {
return;
}
if (CDourgValue.DrugValue.ResultCode != 1) {
return;
}
if (CDourgValue.DrugValue.data == null) {
return;
}
if (this.TVI != null) {
Style TVIStyle1 = (Style)this.FindResource("TreeViewItemStyle1");
Style TVIStyle2 = (Style)this.FindResource("TreeViewItemStyle2");
// Each child takes its style from its own FlagType, so one branch can mix both styles. A FlagType
// other than 0 or 1 keeps the default style.
CDourgValue.TVI = this.TVI;
for (int i = 0; i < CDourgValue.DrugValue.data.Count; i++) {
TreeViewItem TVItem = new TreeViewItem();
TVItem.Name = "TVI_" + CDourgValue.DrugValue.data[i].id.ToString().TrimEnd();
TVItem.Header = CDourgValue.DrugValue.data[i].cnName;
TVItem.Tag = CDourgValue.DrugValue.data[i];
if (CDourgValue.DrugValue.data[i].FlagType == 0) {
TVItem.Style = TVIStyle1;
} else if (CDourgValue.DrugValue.data[i].FlagType == 1) {
TVItem.Style = TVIStyle2;
}
CDourgValue.TVI.Items.Add(TVItem);
}
}
} else if (Flag == 1) {//药品
// btnPageUp.Tag already holds this node from Drug_Selected, so setting the page count and page 1
// here is enough for the page buttons to reload this category.
CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>> DrugValue = ObjectList[1] as CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>>;
if (DrugValue == null) {
return;
}
if (DrugValue.DrugValue == null) {
return;
}
if (DrugValue.DrugValue.ResultCode != 1) {
return;
}
if (DrugValue.DrugValue.data == null) {
return;
}
// The total page count is Num divided by the page size 10, rounded up. Num 23 gives 2 full pages
// plus a remainder of 3, so 3 pages and the label reads 1/3; Num 20 gives exactly 2.
int totalpage = 1;
totalpage = DrugValue.DrugValue.Num / 10;
if ((DrugValue.DrugValue.Num % 10) > 0) {
totalpage++;
}
this.btnPageDown.Tag = totalpage;
this.labPage.Tag = 1;
this.labPage.Text = "1/" +totalpage.ToString().TrimEnd();
// ItemsSource is set to null before the new collection is assigned, which forces the list to
// rebind.
this.DrugData.ItemsSource =null;
this.DrugData.ItemsSource = DrugValue.DrugValue.data;
// The default collection view groups the list by each item's FalgType value.
ICollectionView itemView = System.Windows.Data.CollectionViewSource.GetDefaultView(this.DrugData.ItemsSource);
itemView.GroupDescriptions.Add(new PropertyGroupDescription("FalgType"));
} else if (Flag == 2) {//治疗
CategoryDrug<DataMain<Drug_Disease_Therapy>> CDourgValue = ObjectList[1] as CategoryDrug<DataMain<Drug_Disease_Therapy>>;
if (CDourgValue == null) {
return;
}
if (CDourgValue.DrugValue == null) {
return;
}
if (CDourgValue.DrugValue.ResultCode != 1) {
return;
}
if (CDourgValue.DrugValue.data == null) {
return;
}
// The panel receives HTML: an intro heading followed by defination, then a treatment heading
// followed by treatment. A null field adds nothing to the text.
string defination = "<h3>简介</h3>" + CDourgValue.DrugValue.data.defination + "<h3>治疗方案</h3>" + CDourgValue.DrugValue.data.treatment;
this._htmlPanel.Text = defination;
DataMain<ObservableCollection<Relation_Disease_Component>> RelationPnameData = ObjectList[2] as DataMain<ObservableCollection<Relation_Disease_Component>>;
if (RelationPnameData == null) {
return;
}
if (RelationPnameData.ResultCode != 1) {
return;
}
if (RelationPnameData.data == null) {
return;
}
this.RelateDrug.ItemsSource = null;
ObservableCollection<Relation_Disease_Component> RelatePnameDatas = new ObservableCollection<Relation_Disease_Component>();
// Keeps only the first item for each trimmed CnName, with null treated as empty, and preserves
// order. For example, names "A", "A " and "B" yield two entries, A and B.
Hashtable evalList = new Hashtable();
foreach (Relation_Disease_Component item in RelationPnameData.data) {
if (!evalList.Contains((item.CnName ?? "").TrimEnd())) {
evalList.Add((item.CnName ?? "").TrimEnd(), item);
RelatePnameDatas.Add(item);
}
}
this.RelateDrug.ItemsSource = RelatePnameDatas;
}
this.TVI = null;

}
private void BackSecondcategory_ProgressChanged(object sender,ProgressChangedEventArgs e) {
}
/// <summary>
/// Chooses the request by depth. At the deepest level (CurLevel equals TotalLevel), FlagType 0
/// fetches page 1 of the drug list, and any other FlagType fetches therapy text plus related
/// components. Above that level it fetches the next level of categories. The flag in slot 0 tells
/// the completion handler what shape slot 1 has.
/// </summary>
private void BackSecondcategory_DoWork(object sender, DoWorkEventArgs e) {
CategoryTherapy CategoryData = e.Argument as CategoryTherapy;
if (CategoryData == null) {
return;
}
if (CategoryData.CurLevel == CategoryData.TotalLevel) {//已经到达最深层
if (CategoryData.FlagType == 0) {//药品
NetDrug.NetDrug nd = new NetDrug.NetDrug();
// Leaf drug lists start at page 1 with size 10, which matches the "1/n" label and the divide-by-10
// page count in the completion handler.
DataMain<ObservableCollection<DrugCompanyMain>> DrugMainData = nd.GetNetDrug<DataMain<ObservableCollection<DrugCompanyMain>>>(10, CategoryData.id.ToString().TrimEnd(), 1, 10);
CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>> data = new CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>>();
data.DrugValue = DrugMainData;
data.Falg = 1;
object[] obj = new object[] { data.Falg, data, null };
e.Result = obj;
} else {
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<Drug_Disease_Therapy> TherapyMainData = nd.GetNetDrug<DataMain<Drug_Disease_Therapy>>(11, CategoryData.id.ToString().TrimEnd(), 1, 10);

// The related list is requested only when the therapy reply carries data, because its key is the
// therapy record's id. Otherwise slot 2 is null. Here up to 100 entries are requested.
DataMain<ObservableCollection<Relation_Disease_Component>> RelationPnameData = (TherapyMainData == null || TherapyMainData.data == null) ? null : nd.GetNetDrug<DataMain<ObservableCollection<Relation_Disease_Component>>>(9, TherapyMainData.data.id.ToString().TrimEnd(), 1, 100);
CategoryDrug<DataMain<Drug_Disease_Therapy>> data = new CategoryDrug<DataMain<Drug_Disease_Therapy>>();
data.DrugValue = TherapyMainData;
data.Falg = 2;
object[] obj = new object[] { data.Falg, data, RelationPnameData };
e.Result = obj;
}
} else {
NetDrug.NetDrug nd = new NetDrug.NetDrug();
// Uses the three-argument overload, which passes FlagType, the raw id and CurLevel instead of a
// page and a size.
DataMain<ObservableCollection<CategoryTherapy>> SecondCategoryData = nd.GetNetDrug<DataMain<ObservableCollection<CategoryTherapy>>>(CategoryData.FlagType, CategoryData.id, CategoryData.CurLevel);
CategoryDrug<DataMain<ObservableCollection<CategoryTherapy>>> data = new CategoryDrug<DataMain<ObservableCollection<CategoryTherapy>>>();
data.DrugValue = SecondCategoryData;
data.Falg = 0;
object[] obj = new object[] { data.Falg, data, null };
e.Result = obj;
}
}
/// <summary>
/// 列表项上一页
/// </summary>
private void btnPageUp_Click(object sender, RoutedEventArgs e) {
// Previous-page needs the paging context set by the last list load. Without it, the click does
// nothing.
if (this.btnPageUp.Tag == null) {
return;
}
// The current page comes from labPage.Tag. A missing or unparsable value falls back to 1, which
// steps back to 0 and shows the first-page message. On page 3, the page becomes 2 and that page is
// requested.
int page = 1;
if (this.labPage.Tag != null) {
try {
page = int.Parse(this.labPage.Tag.ToString().TrimEnd());
}
catch { }
}
page--;
if (page > 0) {
// The type of the context picks the reload. A TreeViewItem reloads that category's drug list, a
// Relation_Disease_Component reloads the drugs for that component name, and a string reruns the
// search. FlagType 1 categories and empty strings are not paged.
TreeViewItem TVI = this.btnPageUp.Tag as TreeViewItem;
if (TVI != null) {
if (TVI.Tag == null) {
return;
}
CategoryTherapy Category = TVI.Tag as CategoryTherapy;
if (Category == null) {
return;
}
if (Category.FlagType == 1) {
return;
}
BackgroundWorker BackPagecategory = new BackgroundWorker();
BackPagecategory.WorkerReportsProgress = true;
BackPagecategory.WorkerSupportsCancellation = true;
BackPagecategory.DoWork += BackPagecategory_DoWork;
BackPagecategory.ProgressChanged += BackPagecategory_ProgressChanged;
BackPagecategory.RunWorkerCompleted += BackPagecategory_RunWorkerCompleted;
if (!BackPagecategory.IsBusy) {
object[] objList = new object[] { page, Category };
BackPagecategory.RunWorkerAsync(objList);
}
} else {
Relation_Disease_Component Pname = this.btnPageUp.Tag as Relation_Disease_Component;
if (Pname != null) {
BackgroundWorker BackRelation = new BackgroundWorker();
BackRelation.WorkerReportsProgress = true;
BackRelation.WorkerSupportsCancellation = true;
BackRelation.DoWork += BackRelation_DoWork;
BackRelation.ProgressChanged += BackRelation_ProgressChanged;
BackRelation.RunWorkerCompleted += BackRelation_RunWorkerCompleted;
if (!BackRelation.IsBusy) {
object[] obj = new object[] { Pname, page, 10 };
BackRelation.RunWorkerAsync(obj);
}
} else {
string strQuery = this.btnPageUp.Tag as string;
if (!string.IsNullOrEmpty(strQuery)) {
BackgroundWorker BackQuery = new BackgroundWorker();
BackQuery.WorkerReportsProgress = true;
BackQuery.WorkerSupportsCancellation = true;
BackQuery.DoWork += BackQuery_DoWork;
BackQuery.ProgressChanged += BackQuery_ProgressChanged;
BackQuery.RunWorkerCompleted += BackQuery_RunWorkerCompleted;
if (!BackQuery.IsBusy) {
object[] obj = new object[] { strQuery.TrimEnd(), page, 10 };
BackQuery.RunWorkerAsync(obj);
}
}
}
}
} else {
this.ShowError("当前已经是第一页");
}
}
/// <summary>
/// Slot 2 holds the page that was requested, and it becomes the current page. The page count is
/// recomputed for the label only; btnPageUp.Tag and btnPageDown.Tag keep their values.
/// </summary>
void BackPagecategory_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
object[] ObjectList = e.Result as object[];
if (ObjectList == null) {
return;
}
if (ObjectList.Length != 3) {
return;
}
CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>> DrugValue = ObjectList[1] as CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>>;
if (DrugValue == null) {
return;
}
if (DrugValue.DrugValue == null) {
return;
}
if (DrugValue.DrugValue.ResultCode != 1) {
return;
}
if (DrugValue.DrugValue.data == null) {
return;
}
int _intpage = 1;
try {
// A page value that cannot be parsed falls back to 1, because the exception is swallowed.
_intpage = int.Parse(ObjectList[2].ToString().TrimEnd());
} catch { }
int totalpage = 1;
totalpage = DrugValue.DrugValue.Num / 10;
if ((DrugValue.DrugValue.Num % 10) > 0) {
totalpage++;
}
this.labPage.Tag = _intpage;
this.labPage.Text = (_intpage).ToString() + "/" + totalpage.ToString().TrimEnd();
this.DrugData.ItemsSource = null;
this.DrugData.ItemsSource = DrugValue.DrugValue.data;
ICollectionView itemView = System.Windows.Data.CollectionViewSource.GetDefaultView(this.DrugData.ItemsSource);
itemView.GroupDescriptions.Add(new PropertyGroupDescription("FalgType"));
}
private void BackPagecategory_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// Expects {page, category} from the page buttons and fetches that page of the category's drugs, 10
/// per page. It returns {1, wrapper, page}, so slot 1 has the same shape as the flag-1 result.
/// </summary>
private void BackPagecategory_DoWork(object sender, DoWorkEventArgs e) {
object[] objList = e.Argument as object[];
if (objList.Length != 2) {
return;
}
int _intpage = 1;
try {
_intpage = int.Parse(objList[0].ToString().TrimEnd());
} catch { }
CategoryTherapy Category = objList[1] as CategoryTherapy;
if (Category == null) {
return;
}
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<ObservableCollection<DrugCompanyMain>> DrugMainData = nd.GetNetDrug<DataMain<ObservableCollection<DrugCompanyMain>>>(10, Category.id.ToString().TrimEnd(), _intpage, 10);
CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>> data = new CategoryDrug<DataMain<ObservableCollection<DrugCompanyMain>>>();
data.DrugValue = DrugMainData;
data.Falg = 1;
object[] obj = new object[] { data.Falg, data, _intpage };
e.Result = obj;
}
/// <summary>
/// 列表项下一页
/// </summary>
private void btnPageDown_Click(object sender, RoutedEventArgs e) {
// Next-page reads the same btnPageUp.Tag context as previous-page.
if (this.btnPageUp.Tag == null) {
return;
}
int page = 1;
if (this.labPage.Tag != null) {
try {
page = int.Parse(this.labPage.Tag.ToString().TrimEnd());
}
catch { }
}
page++;
// CurPage holds the page count stored in btnPageDown.Tag, defaulting to 1. The next page is
// requested only when it does not exceed that count: page 2 of 3 moves to 3, while page 3 of 3
// shows the last-page message.
int CurPage = 1;
if (this.btnPageDown.Tag != null) {
try {
CurPage = int.Parse(this.btnPageDown.Tag.ToString().TrimEnd());
}
catch { }
}
if (page <= CurPage) {
// The branches below match btnPageUp_Click but use the incremented page.
TreeViewItem TVI = this.btnPageUp.Tag as TreeViewItem;
if (TVI != null) {
if (TVI.Tag == null) {
return;
}
CategoryTherapy Category = TVI.Tag as CategoryTherapy;
if (Category == null) {
return;
}
if (Category.FlagType == 1) {
return;
}
BackgroundWorker BackPagecategory = new BackgroundWorker();
BackPagecategory.WorkerReportsProgress = true;
BackPagecategory.WorkerSupportsCancellation = true;
BackPagecategory.DoWork += BackPagecategory_DoWork;
BackPagecategory.ProgressChanged += BackPagecategory_ProgressChanged;
BackPagecategory.RunWorkerCompleted += BackPagecategory_RunWorkerCompleted;
if (!BackPagecategory.IsBusy) {
object[] objList = new object[] { page, Category };
BackPagecategory.RunWorkerAsync(objList);
}
} else {
Relation_Disease_Component Pname = this.btnPageUp.Tag as Relation_Disease_Component;
if (Pname != null) {
BackgroundWorker BackRelation = new BackgroundWorker();
BackRelation.WorkerReportsProgress = true;
BackRelation.WorkerSupportsCancellation = true;
BackRelation.DoWork += BackRelation_DoWork;
BackRelation.ProgressChanged += BackRelation_ProgressChanged;
BackRelation.RunWorkerCompleted += BackRelation_RunWorkerCompleted;
if (!BackRelation.IsBusy) {
object[] obj = new object[] { Pname, page, 10 };
BackRelation.RunWorkerAsync(obj);
}
} else {
string strQuery = this.btnPageUp.Tag as string;
if (!string.IsNullOrEmpty(strQuery)) {
BackgroundWorker BackQuery = new BackgroundWorker();
BackQuery.WorkerReportsProgress = true;
BackQuery.WorkerSupportsCancellation = true;
BackQuery.DoWork += BackQuery_DoWork;
BackQuery.ProgressChanged += BackQuery_ProgressChanged;
BackQuery.RunWorkerCompleted += BackQuery_RunWorkerCompleted;
if (!BackQuery.IsBusy) {
object[] obj = new object[] { strQuery.TrimEnd(), page, 10 };
BackQuery.RunWorkerAsync(obj);
}
}
}
}
} else {
this.ShowError("当前已经是最后一页");
}
}
/// <summary>
/// 药品详细信息
/// </summary>
private void DrugData_SelectionChanged(object sender, SelectionChangedEventArgs e) {
// Opens details for the clicked list item. FalgType 0 loads the full drug record and its
// Drug_To_Action list, FalgType 1 loads therapy text and related components, and any other value
// does nothing.
ListView LV = sender as ListView;
if (LV == null) {
return;
}
DrugCompanyMain drugMain = LV.SelectedItem as DrugCompanyMain;
if (drugMain == null) {
return;
}
if (drugMain.FalgType == 0) {
BackgroundWorker BackDrugCompanyMain = new BackgroundWorker();
BackDrugCompanyMain.WorkerReportsProgress = true;
BackDrugCompanyMain.WorkerSupportsCancellation = true;
BackDrugCompanyMain.DoWork += BackDrugCompanyMain_DoWork;
BackDrugCompanyMain.ProgressChanged += BackDrugCompanyMain_ProgressChanged;
BackDrugCompanyMain.RunWorkerCompleted += BackDrugCompanyMain_RunWorkerCompleted;
if (!BackDrugCompanyMain.IsBusy) {
BackDrugCompanyMain.RunWorkerAsync(drugMain);
}
} else if (drugMain.FalgType == 1) {
BackgroundWorker BackTherapy = new BackgroundWorker();
BackTherapy.WorkerReportsProgress = true;
BackTherapy.WorkerSupportsCancellation = true;
BackTherapy.DoWork += BackTherapy_DoWork;
BackTherapy.ProgressChanged += BackTherapy_ProgressChanged;
BackTherapy.RunWorkerCompleted += BackTherapy_RunWorkerCompleted;
if (!BackTherapy.IsBusy) {
BackTherapy.RunWorkerAsync(drugMain);
}
}
}
//治疗
private void BackTherapy_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
// Expects {therapy, relations} from BackTherapy_DoWork and renders them like the flag-2 branch of
// BackSecondcategory_RunWorkerCompleted: HTML text goes into the panel, then related components
// are de-duplicated by trimmed CnName.
object[] objList = e.Result as object[];
if (objList == null) {
return;
}
if (objList.Length != 2) {
return;
}
DataMain<Drug_Disease_Therapy> DrugValue = objList[0] as DataMain<Drug_Disease_Therapy>;
if (DrugValue == null) {
return;
}
if (DrugValue.ResultCode != 1) {
return;
}
if (DrugValue.data == null) {
return;
}
string defination = "<h3>简介</h3>" + DrugValue.data.defination + "<h3>治疗方案</h3>" + DrugValue.data.treatment;
this._htmlPanel.Text = defination;
DataMain<ObservableCollection<Relation_Disease_Component>> RelationPnameData = objList[1] as DataMain<ObservableCollection<Relation_Disease_Component>>;
if (RelationPnameData == null) {
return;
}
if (RelationPnameData.ResultCode != 1) {
return;
}
if (RelationPnameData.data == null) {
return;
}
this.RelateDrug.ItemsSource = null;
ObservableCollection<Relation_Disease_Component> RelatePnameDatas = new ObservableCollection<Relation_Disease_Component>();
Hashtable evalList = new Hashtable();
foreach (Relation_Disease_Component item in RelationPnameData.data) {
if (!evalList.Contains((item.CnName ?? "").TrimEnd())) {
evalList.Add((item.CnName ?? "").TrimEnd(), item);
RelatePnameDatas.Add(item);
}
}
this.RelateDrug.ItemsSource = RelatePnameDatas;
}
private void BackTherapy_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// Looks up the therapy by the list item's ID. The related components are keyed by the therapy
/// record's own id and are requested 10 at a time.
/// </summary>
private void BackTherapy_DoWork(object sender, DoWorkEventArgs e) {
DrugCompanyMain drugMain = e.Argument as DrugCompanyMain;
if (drugMain == null) {
return;
}
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<Drug_Disease_Therapy> TherapyMainData = nd.GetNetDrug<DataMain<Drug_Disease_Therapy>>(11, drugMain.ID.ToString().TrimEnd(), 1, 10);

DataMain<ObservableCollection<Relation_Disease_Component>> RelationPnameData = (TherapyMainData == null || TherapyMainData.data == null) ? null : nd.GetNetDrug<DataMain<ObservableCollection<Relation_Disease_Component>>>(9, TherapyMainData.data.id.ToString().TrimEnd(), 1, 10);
object[] objList = new object[] { TherapyMainData, RelationPnameData };
e.Result = objList;
}
//药品
private void BackDrugCompanyMain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
// Expects {drug record, Drug_To_Action list}. The record is cast to Drug for most fields and read
// as DrugCompany for CompanyName.
object[] objList = (e.Result as object[]);
if (objList == null || objList.Length != 2) {
return;
}
DataMain<DrugCompany> DrugValue = objList[0] as DataMain<DrugCompany>;
if (DrugValue == null) {
return;
}
if (DrugValue.ResultCode != 1) {
return;
}
if (DrugValue.data == null) {
return;
}
// Builds HTML with a name heading, a company subheading, then one headed section per field. Each
// null field becomes an empty string, so the headings still appear.
StringBuilder sb = new StringBuilder();
sb.Append("<h2 margin=0>");
sb.Append(((Drug)DrugValue.data).showName ?? "");
sb.Append("</h2>");
sb.Append("<h5>");
sb.Append(DrugValue.data.CompanyName ?? "");
sb.Append("</h5>");
sb.Append("<h3>主要成分</h3>");
sb.Append(((Drug)DrugValue.data).component ?? "");
sb.Append("<h3>适应症</h3>");
sb.Append(((Drug)DrugValue.data).indication ?? "");
sb.Append("<h3>用量</h3>");
sb.Append(((Drug)DrugValue.data).dosage ?? "");
sb.Append("<h3>禁忌</h3>");
sb.Append(((Drug)DrugValue.data).contraindications ?? "");
sb.Append("<h3>注意事项</h3>");
sb.Append(((Drug)DrugValue.data).precautions ?? "");
sb.Append("<h3>不良反应</h3>");
sb.Append(((Drug)DrugValue.data).adverseReactions ?? "");
this._htmlPanel.Text = sb.ToString();
DataMain<ObservableCollection<Drug_To_Action>> DrugToActionData = objList[1] as DataMain<ObservableCollection<Drug_To_Action>>;
if (DrugToActionData == null) {
return;
}
if (DrugToActionData.ResultCode != 1) {
return;
}
if (DrugToActionData.data == null) {
return;
}
// Drug_To_Action entries are de-duplicated by trimmed CnName in the same way, keeping the first of
// each.
this.RelateDrug.ItemsSource = null;
ObservableCollection<Drug_To_Action> RelatePnameDatas = new ObservableCollection<Drug_To_Action>();
Hashtable evalList = new Hashtable();
foreach (Drug_To_Action item in DrugToActionData.data) {
if (!evalList.Contains((item.CnName ?? "").TrimEnd())) {
evalList.Add((item.CnName ?? "").TrimEnd(), item);
RelatePnameDatas.Add(item);
}
}
this.RelateDrug.ItemsSource = RelatePnameDatas;
}
private void BackDrugCompanyMain_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// Fetches the drug record by ID with code 12, then fetches its Drug_To_Action list by the record's
/// trimmed vsName, up to 100 entries. If the first reply fails a check, no result is set, so the
/// completion handler stops at its null check and the panel keeps its previous content.
/// </summary>
private void BackDrugCompanyMain_DoWork(object sender, DoWorkEventArgs e) {
DrugCompanyMain drugMain = e.Argument as DrugCompanyMain;
if (drugMain == null) {
return;
}
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<DrugCompany> DrugValue = nd.GetNetDrug<DataMain<DrugCompany>>(12, drugMain.ID.ToString().TrimEnd(), 1, 10);
if (DrugValue== null) {
return;
}
if (DrugValue.ResultCode != 1) {
return;
}
if (DrugValue.data == null) {
return;
}
DataMain<ObservableCollection<Drug_To_Action>> DrugToActionData = nd.GetNetDrug<DataMain<ObservableCollection<Drug_To_Action>>>(4, (((Drug)DrugValue.data).vsName ?? "").TrimEnd(), 1, 100);
object[] obj = new object[] { DrugValue, DrugToActionData };
e.Result = obj;
}
/// <summary>
/// 关联药品
/// </summary>
private void RelateDrug_SelectionChanged(object sender, SelectionChangedEventArgs e) {
// A related-list selection is either a Drug_To_Action or a Relation_Disease_Component. A
// Drug_To_Action shows its Drug_Action texts. A Relation_Disease_Component with a non-empty name
// loads page 1 of drugs for that name into DrugData.
ListBox LBOX = sender as ListBox;
if (LBOX == null) {
return;
}
Drug_To_Action drugMain = LBOX.SelectedItem as Drug_To_Action;
if (drugMain == null) {
Relation_Disease_Component drugPname = LBOX.SelectedItem as Relation_Disease_Component;
if (drugPname == null) {
return;
}
string cnname = drugPname.CnName ?? "";
if (string.IsNullOrEmpty(cnname)) {
return;
}
BackgroundWorker BackRelation = new BackgroundWorker();
BackRelation.WorkerReportsProgress = true;
BackRelation.WorkerSupportsCancellation = true;
BackRelation.DoWork += BackRelation_DoWork;
BackRelation.ProgressChanged += BackRelation_ProgressChanged;
BackRelation.RunWorkerCompleted += BackRelation_RunWorkerCompleted;
if (!BackRelation.IsBusy) {
object[] obj = new object[] { drugPname, 1, 10 };
BackRelation.RunWorkerAsync(obj);
}
} else {
BackgroundWorker BackDrugAction = new BackgroundWorker();
BackDrugAction.WorkerReportsProgress = true;
BackDrugAction.WorkerSupportsCancellation = true;
BackDrugAction.DoWork += BackDrugAction_DoWork;
BackDrugAction.ProgressChanged += BackDrugAction_ProgressChanged;
BackDrugAction.RunWorkerCompleted += BackDrugAction_RunWorkerCompleted;
if (!BackDrugAction.IsBusy) {
object[] obj = new object[] { drugMain, 1, 10 };
BackDrugAction.RunWorkerAsync(obj);
}
}
}
/// <summary>
/// Expects {drugAction, page, size, reply}. Each influence text has {A} replaced by vsCnName1 and
/// {B} by CnName, and all the texts are joined under one heading. For example, "{A} with {B}" with
/// names X and Y becomes "X with Y". An empty list leaves the panel unchanged.
/// </summary>
private void BackDrugAction_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
object[] objList = e.Result as object[];
if (objList == null) {
return;
}
if (objList.Length != 4) {
return;
}
Drug_To_Action Springrcomp = objList[0] as Drug_To_Action;
if (Springrcomp == null) {
return;
}
DataMain<ObservableCollection<Drug_Action>> AdverseReactions = objList[3] as DataMain<ObservableCollection<Drug_Action>>;
if (AdverseReactions == null) {
return;
}
if (AdverseReactions.ResultCode != 1) {
return;
}
if (AdverseReactions.data == null) {
return;
}
string defination = string.Empty;
if (AdverseReactions.data.Count > 0) {
defination = "<h3>不良反应</h3>";
for (int i = 0; i < AdverseReactions.data.Count; i++) {
string _tmp = AdverseReactions.data[i].influence ?? "";
_tmp = _tmp.Replace("{A}", Springrcomp.vsCnName1 ?? "");
_tmp = _tmp.Replace("{B}", Springrcomp.CnName ?? "");
defination += _tmp;
}
this._htmlPanel.Text = defination;
}
}
private void BackDrugAction_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// Page and size default to 1 and 10. If the page parse fails, the size is not parsed either and
/// stays 10. The Drug_To_Action is echoed back in slot 0 because the completion handler needs its
/// names for the placeholder substitution.
/// </summary>
private void BackDrugAction_DoWork(object sender, DoWorkEventArgs e) {
object[] objList = e.Argument as object[];
if (objList == null) {
return;
}
if (objList.Length != 3) {
return;
}
Drug_To_Action drugAction = objList[0] as Drug_To_Action;
if (drugAction == null) {
return;
}
int _page = 1;
int _pagesize = 10;
try {
_page = int.Parse(objList[1].ToString());
_pagesize = int.Parse(objList[2].ToString());
}
catch { }
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<ObservableCollection<Drug_Action>> AdverseReactions = nd.GetNetDrug<DataMain<ObservableCollection<Drug_Action>>>(5, drugAction.id.ToString().TrimEnd(), _page, _pagesize);
object[] obj = new object[] { drugAction, _page, _pagesize, AdverseReactions };
e.Result = obj;
}
//药品列表
private void BackRelation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
// Handles a drug lookup by component name, which both the related-list click and the page buttons
// start. The component becomes btnPageUp.Tag and the page becomes labPage.Tag, so later page
// clicks route back to BackRelation_DoWork with the same name.
object[] objList = e.Result as object[];
if (objList == null) {
return;
}
if (objList.Length != 4) {
return;
}
DataMain<ObservableCollection<DrugCompanyMain>> DrugPname=objList[3] as DataMain<ObservableCollection<DrugCompanyMain>>;
if (DrugPname == null) {
return;
}
if (DrugPname.ResultCode != 1) {
return;
}
if (DrugPname.data == null) {
return;
}
this.btnPageUp.Tag = objList[0];
this.labPage.Tag = objList[1];
//分页
int totalpage = 1;
totalpage = DrugPname.Num / 10;
if ((DrugPname.Num % 10) > 0) {
totalpage++;
}
this.btnPageDown.Tag = totalpage;
// objList[1] is the boxed page from DoWork, so page 2 of 5 reads 2/5.
this.labPage.Text = (objList[1] ?? 1).ToString() + "/" + totalpage.ToString().TrimEnd();
this.DrugData.ItemsSource = null;
this.DrugData.ItemsSource = DrugPname.data;
ICollectionView itemView = System.Windows.Data.CollectionViewSource.GetDefaultView(this.DrugData.ItemsSource);
itemView.GroupDescriptions.Add(new PropertyGroupDescription("FalgType"));
}
private void BackRelation_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// Looks up drugs by the component's trimmed CnName with the page and size given, defaulting to 1
/// and 10 when parsing fails.
/// </summary>
private void BackRelation_DoWork(object sender, DoWorkEventArgs e) {
object[] objList = e.Argument as object[];
if (objList == null) {
return;
}
if (objList.Length != 3) {
return;
}
Relation_Disease_Component drugMain = objList[0] as Relation_Disease_Component;
if (drugMain == null) {
return;
}
int _page = 1;
int _pagesize = 10;
try {
_page = int.Parse(objList[1].ToString());
_pagesize = int.Parse(objList[2].ToString());
}
catch { }
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<ObservableCollection<DrugCompanyMain>> DrugPname = nd.GetNetDrug<DataMain<ObservableCollection<DrugCompanyMain>>>(13, drugMain.CnName.ToString().TrimEnd(), _page, _pagesize);
object[] obj = new object[] { drugMain, _page, _pagesize, DrugPname };
e.Result = obj;
}
/// <summary>
/// 药品搜索
/// </summary>
private void BtnQuery_Click(object sender, RoutedEventArgs e) {
// Input that is empty after trimming trailing whitespace starts no search. A new search starts at
// page 1 with size 10.
if (string.IsNullOrEmpty(this.txt_QueryGood.Text.TrimEnd())) {
return;
}
BackgroundWorker BackQuery = new BackgroundWorker();
BackQuery.WorkerReportsProgress = true;
BackQuery.WorkerSupportsCancellation = true;
BackQuery.DoWork += BackQuery_DoWork;
BackQuery.ProgressChanged += BackQuery_ProgressChanged;
BackQuery.RunWorkerCompleted += BackQuery_RunWorkerCompleted;
if (!BackQuery.IsBusy) {
object[] obj = new object[] { this.txt_QueryGood.Text.TrimEnd(), 1, 10 };
BackQuery.RunWorkerAsync(obj);
}
}
/// <summary>
/// Works like the relation handler, but the trimmed query string becomes the paging context, so
/// page clicks rerun BackQuery_DoWork with the same text.
/// </summary>
private void BackQuery_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
object[] objList = e.Result as object[];
if (objList == null) {
return;
}
if (objList.Length != 4) {
return;
}
DataMain<ObservableCollection<DrugCompanyMain>> DrugPname = objList[3] as DataMain<ObservableCollection<DrugCompanyMain>>;
if (DrugPname == null) {
return;
}
if (DrugPname.ResultCode != 1) {
return;
}
if (DrugPname.data == null) {
return;
}
this.btnPageUp.Tag = objList[0];
this.labPage.Tag = objList[1];
//分页
int totalpage = 1;
totalpage = DrugPname.Num / 10;
if ((DrugPname.Num % 10) > 0) {
totalpage++;
}
this.btnPageDown.Tag = totalpage;
this.labPage.Text = (objList[1] ?? 1).ToString() + "/" + totalpage.ToString().TrimEnd();
this.DrugData.ItemsSource = null;
this.DrugData.ItemsSource = DrugPname.data;
ICollectionView itemView = System.Windows.Data.CollectionViewSource.GetDefaultView(this.DrugData.ItemsSource);
itemView.GroupDescriptions.Add(new PropertyGroupDescription("FalgType"));
}
private void BackQuery_ProgressChanged(object sender, ProgressChangedEventArgs e) {
}
/// <summary>
/// A missing or malformed {query, page, size} array, or an empty query, leaves e.Result null, so
/// the completion handler does nothing.
/// </summary>
private void BackQuery_DoWork(object sender, DoWorkEventArgs e) {
if (e.Argument == null) {
return;
}
object[] objList = e.Argument as object[];
if (objList == null) {
return;
}
if (objList.Length != 3) {
return;
}
string par = objList[0] as string;
if (string.IsNullOrEmpty(par)) {
return;
}
int _page = 1;
int _pagesize = 10;
try {
_page = int.Parse(objList[1].ToString());
_pagesize = int.Parse(objList[2].ToString());
}
catch { }
NetDrug.NetDrug nd = new NetDrug.NetDrug();
DataMain<ObservableCollection<DrugCompanyMain>> DrugPname = nd.GetNetDrug<DataMain<ObservableCollection<DrugCompanyMain>>>(14, par.TrimEnd(), _page, _pagesize);
object[] obj = new object[] { par, _page, _pagesize, DrugPname };
e.Result = obj;

}
/// <summary>
/// Enter runs the same search as the button. BtnQuery_Click does not use its arguments, so it is
/// called with null.
/// </summary>
private void txt_QueryGood_KeyDown(object sender, KeyEventArgs e) {
if (e.Key == Key.Return) {
this.BtnQuery_Click(null, null);
}
}
/// <summary>
/// Places the message border at offset (10, 0) on its canvas, starts the StatusTip animation and
/// shows the text. The Completed handler collapses the border when the animation ends.
/// </summary>
private void ShowError(string Error) {
this.Border_MSG.SetValue(Canvas.LeftProperty, 10D);
this.Border_MSG.SetValue(Canvas.TopProperty, 0D);
this.messageStatus.Begin();
this.Border_MSG.Visibility = Visibility.Visible;
this.labDisError.Content = Error;
}
}
}
