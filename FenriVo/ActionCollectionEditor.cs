/*
 * Designer editor for an ActionCollection: after the base editor stores the edited items, it links
 * each Action in them to the collection's provider.
 */
using System.ComponentModel.Design;
using Dalvador.Controls;

class ActionCollectionEditor : CollectionEditor
{
    public ActionCollectionEditor(System.Type type)
        : base(type) { }

    protected override object SetItems(object editValue, object[] value)
    {
        var Acts = (ActionCollection)editValue;
        var col = base.SetItems(editValue, value);
        foreach (Action act in value) 
            act.ListProvider = Acts.Provider;
        return col;
    }
}
