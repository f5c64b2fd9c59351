# bash completion for InstallationManager.Console
# Load it with: source InstallationManager.Console.bash
_installationmanager_console()
{
    local cur="${COMP_WORDS[COMP_CWORD]}"
    #local variables
    if [ "$COMP_CWORD" -eq 1 ]; then
        COMPREPLY=( $(compgen -W "${verbs[*]}" -- "$cur") )
        return 0
    fi
    local options="${COMP_WORDS[1]//-/_}[*]"
    COMPREPLY=( $(compgen -W "${!options}" -- "$cur") )
}
complete -F _installationmanager_console InstallationManager.Console InstallationManager.Console.exe
