# Example of the script the site runs on each decision when PS is True in Web.config: it writes the request's
# details to approvals.log in $env:APPAPPROVAL_DATA and to its output. The real script is the site owner's.
param($User, $Application, $UserComments, $AppComments, $AppApproveDeny)
$record = "{0:u} {1}: {2} for {3} (user's comments: {4}; approver's comments: {5})" -f (Get-Date), $AppApproveDeny, $Application, $User, $UserComments, $AppComments
Add-Content -Path (Join-Path $env:APPAPPROVAL_DATA 'approvals.log') -Value $record
$record
