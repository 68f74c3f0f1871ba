/*
 * Lists two wizard template kinds with fixed values 0 and 1.
 */
namespace SoltaLor.PdfTemplateEditor {
    
    
    public enum WizardTemplateType {
        
        List = 0,
        
        Cards = 1,
    }
}
